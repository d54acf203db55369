using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Editor;


namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Defines the attributes used when coloring an element.
	/// </summary>
	public class PaintElement : AppearanceHelper
	{
		internal PaintElement(ChartAppearance parent, string property) : base(parent, property)
		{
			// Every constructor sets defaultPE before initFields, which reads from it.
			defaultPE = standardPE;
			initFields();
		}

		/// <summary>
		/// Creates a new instance of the PaintElement class using the default settings.
		/// </summary>
		public PaintElement()
		{
			defaultPE = standardPE;
			initFields();
		}

		/// <summary>
		/// Creates a new instance of the PaintElement class using the default settings and the defined Fill color.
		/// </summary>
		/// <param name="fillColor">Sets the Fill color of the PaintElement.</param>
		public PaintElement(Color fillColor)
		{
			defaultPE = standardPE;
			initFields();
			// ElementType keeps its default here; only a gradient or an image constructor changes
			// it.
			fill = fillColor;
		}

		/// <summary>
		/// Creates a new instance of the PaintElement class using the default settings and the defined Fill color and FillStopColor.
		/// </summary>
		/// <param name="fillColor">Sets the Fill color of the PaintElement.</param>
		/// <param name="fillStopColor">Sets the FillStopColor of the PaintElement.</param>
		public PaintElement(Color fillColor,Color fillStopColor)
		{
			defaultPE = standardPE;
			initFields();
			fill = fillColor;
			fill_stop_color = fillStopColor;
		}

		/// <summary>
		/// Creates a new instance of the PaintElement class using the default settings and the defined Fill and FillStopColor and GradientStyle.
		/// </summary>
		/// <param name="fillColor">Sets the Fill color of the PaintElement.</param>
		/// <param name="fillStopColor">Sets the FillStopColor of the PaintElement.</param>
		/// <param name="gradientStyle">Sets the GradientStyle of the PaintElement.</param>
		public PaintElement(Color fillColor,Color fillStopColor,GradientStyle gradientStyle)
		{
			defaultPE = standardPE;
			initFields();
			fill = fillColor;
			fill_stop_color = fillStopColor;
			fill_gradient_style = gradientStyle;
			// The type follows the gradient argument, so None or Default keeps the default type
			// from initFields.
			updateElementType(gradientStyle);
		}

		/// <summary>
		/// Creates a new instance of the PaintElement class using the default settings and the defined fill image.
		/// </summary>
		/// <param name="image">The image to fill the element with.</param>
		public PaintElement(Image image)
		{
			defaultPE = standardPE;
			initFields();
			fill_image = image;
			// The type is set directly because fill_image is assigned to the field, bypassing the
			// FillImage setter.
			elementType = PaintElementType.Image;
		}

		/// <summary>
		/// The template decides both the starting values and what counts as non-default for
		/// ShouldSerialize and the Reset methods.
		/// </summary>
		internal PaintElement(DefaultPaintElement defaultPETemplate)
		{
			defaultPE = defaultPETemplate;
			initFields();
		}

		/// <summary>
		/// This copies every value from defaultPE; fill_image, givenBrush and imageFitStyle keep
		/// their field defaults. Constructors must call it before assigning their own arguments, or
		/// those arguments would be overwritten.
		/// </summary>
		private void initFields()
		{
			this.fill_stop_opacity = defaultPE.FillStopOpacity;			
			this.fill_opacity = defaultPE.FillOpacity;	
			this.stroke_opacity = defaultPE.StrokeOpacity;				
			this.stroke_width = defaultPE.StrokeWidth;				
			this.stroke = defaultPE.Stroke; 			
			this.shadow = defaultPE.Shadow;				
			this.fill = defaultPE.Fill;				
			this.fill_stop_color =  defaultPE.FillStopColor;	
			this.imageWrapMode =  defaultPE.ImageWrapMode;	
			this.hatch = defaultPE.Hatch;
			this.fill_gradient_style = defaultPE.FillGradientStyle;
			this.elementType = defaultPE.ElementType;	
		}

		/// <summary>
		/// Indicates how the image is fitted if the FillImage is not null 
		/// </summary>
		[LocalizedDescription("SR_244")]
		[Editor(typeof(PaintElementTypeEditor), typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ImageFitStyle ImageFitStyle
		{
			get
			{
				return this.imageFitStyle ;
			}
			set
			{
				this.imageFitStyle = value ;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Describes the kind of paint that this PaintElement represents. 
		/// </summary>
		[LocalizedDescription("SR_221")]
		[Editor(typeof(PaintElementTypeEditor), typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public PaintElementType ElementType 
		{ 
			get
			{
				return this.elementType ;
			}
			set 
			{
				this.elementType = value ;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>ElementType</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeElementType()
		{
			return this.elementType != defaultPE.ElementType ;
		}
		
		/// <summary>
		/// Causes the ElementType property to be reset to its default value.
		/// </summary>
		public void ResetElementType()
		{
			// This uses the property setter, so resetting also notifies the parent.
			this.ElementType = defaultPE.ElementType ;
		}

		// called when other properties modified because it determines the correct
		// ElementType to use based on those properties
		private void inferElementType()
		{
			// The precedence is image, then a real gradient, then a real hatch, then the default
			// element type. Both Default and None count as "not set" for gradient and hatch.
			if(this.fill_image != null)
			{
				this.elementType = PaintElementType.Image ;
				return ;
			}
			if(this.fill_gradient_style != GradientStyle.Default 
				&& this.fill_gradient_style != GradientStyle.None )
			{
				this.elementType = PaintElementType.Gradient ;
				return ;
			}
			if(this.hatch != FillHatchStyle.Default
				&& this.hatch != FillHatchStyle.None)
			{
				this.elementType = PaintElementType.Hatch ;
				return ;
			}
			// This goes through the ElementType property, so it also calls UpdateParentProperty,
			// which the direct field assignments above do not.
			this.ResetElementType();
			return ;
		}

		// these methods are for the specific properties wherein changing the
		// properties doesn't necessarily the hatch/grad, but changing the hatch/grad
		// means setting Element Type to the right one
		private void updateElementType(FillHatchStyle newHatch)
		{
			// A real hatch sets the type to Hatch even when an image or gradient is present.
			// Clearing the hatch instead recomputes the type from whatever remains set.
			if(newHatch != FillHatchStyle.None
				&& newHatch != FillHatchStyle.Default)
			{
				this.elementType = PaintElementType.Hatch ;
				return ;
			}
			this.inferElementType();
		}
		private void updateElementType(GradientStyle newGrad )
		{
			// A real gradient sets the type to Gradient even when an image is present. Clearing
			// the gradient recomputes the type from the image and hatch.
			if(newGrad != GradientStyle.None
				&& newGrad != GradientStyle.Default)
			{
				this.elementType = PaintElementType.Gradient ;
				return ;
			}
			this.inferElementType();
		}

		/// <summary>
		/// Indicates the wrap mode to be used when filling the element with the specified image.
		/// </summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_222")]
		public System.Drawing.Drawing2D.WrapMode ImageWrapMode 
		{ 
			get
			{
				return this.imageWrapMode ;
			}
			set 
			{
				this.imageWrapMode = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>ImageWrapMode</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeImageWrapMode()
		{
			return this.imageWrapMode != defaultPE.ImageWrapMode ;
		}
		
		/// <summary>
		/// Causes the ImageWrapMode property to be reset to its default value.
		/// </summary>
		public void ResetImageWrapMode()
		{
			this.ImageWrapMode =  defaultPE.ImageWrapMode ;
		}

		/// <summary>
		/// Indicates the hatch style used when filling the element with a hatch pattern.
		/// </summary>
		[Editor(typeof(HatchEditor), typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_223")]
		public FillHatchStyle Hatch 
		{ 
			get
			{
				return this.hatch;
			}
			set 
			{
				this.hatch = value;
				// The type is recomputed before notifying the parent, so the notification sees the
				// final ElementType.
				this.updateElementType(value) ;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>Hatch</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeHatch()
		{
			return this.hatch != defaultPE.Hatch ;
		}
		
		/// <summary>
		/// Causes the Hatch property to be reset to its default value.
		/// </summary>
		public void ResetHatch()
		{
			this.Hatch =  defaultPE.Hatch ;
			// The Hatch setter has already updated ElementType; this call repeats it with the same
			// value.
			this.updateElementType(this.hatch);
		}

		/// <summary>
		/// The color used to render the fill area of rendered object.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_224")]
		[NotifyParentProperty(true)]
		public Color Fill 
		{ 
			get
			{
				return this.fill ;
			}
			set 
			{
				this.fill = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>Fill</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeFill()
		{
			return this.fill != defaultPE.Fill ;
		}
		
		/// <summary>
		/// Causes the Fill property to be reset to its default value.
		/// </summary>
		public void ResetFill()
		{
			this.Fill = defaultPE.Fill ;
		}
		/// <summary>
		/// returns the brush that was set on this paintelement
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[NotifyParentProperty(true)]
		public Brush CustomBrush
		{
			get
			{
				return this.givenBrush ;
			}
			set
			{
				this.givenBrush = value ;
				this.UpdateParentProperty() ;
			}
		}

		/// <summary>
		/// Specifies the color used to end a GradientStyle fill.
		/// </summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_225")]
		public Color FillStopColor 
		{ 
			get
			{
				return this.fill_stop_color;
			}
			set 
			{
				this.fill_stop_color = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>FillStopColor</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeFillStopColor()
		{
			return this.fill_stop_color != defaultPE.FillStopColor ;
		}
		
		/// <summary>
		/// Causes the FillStopColor property to be reset to its default value.
		/// </summary>
		public void ResetFillStopColor()
		{
			this.FillStopColor =  defaultPE.FillStopColor ;
		}

		/// <summary>
		/// Specifies the opacity of the FillStopColor.
		/// </summary>
		[Editor(typeof(OpacityEditor), typeof(UITypeEditor))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_226")]
		[NotifyParentProperty(true)]
		public byte FillStopOpacity 
		{ 
			get
			{
				return this.fill_stop_opacity;
			}
			set 
			{
				this.fill_stop_opacity = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>FillStopOpacity</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeFillStopOpacity()
		{
			return this.fill_stop_opacity != defaultPE.FillStopOpacity ;
		}
		
		/// <summary>
		/// Causes the FillStopOpacity property to be reset to its default value.
		/// </summary>
		public void ResetFillStopOpacity()
		{
			this.FillStopOpacity = defaultPE.FillStopOpacity ;
		}

		/// <summary>
		/// Specifies the opacity of the Fill.
		/// </summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_227")]
		[Editor(typeof(OpacityEditor), typeof(UITypeEditor))]
		public byte FillOpacity 
		{ 
			get
			{
				return this.fill_opacity;
			}
			set 
			{
				this.fill_opacity = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>FillOpacity</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeFillOpacity()
		{
			return this.fill_opacity != defaultPE.FillOpacity ;
		}
		
		/// <summary>
		/// Causes the FillOpacity property to be reset to its default value.
		/// </summary>
		public void ResetFillOpacity()
		{
			this.FillOpacity = defaultPE.FillOpacity ;
		}

		/// <summary>
		/// Specifies the style of the gradient when filling the element using a gradient.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(GradientEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_229")]
		[NotifyParentProperty(true)]
		public GradientStyle FillGradientStyle 
		{ 
			get
			{
				return this.fill_gradient_style;
			}
			set 
			{
				// The type is updated before notifying the parent, for the same reason as in
				// Hatch.
				this.fill_gradient_style = value;
				updateElementType(value) ;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>FillGradientStyle</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeFillGradientStyle()
		{
			return this.fill_gradient_style != defaultPE.FillGradientStyle ;
		}
		
		/// <summary>
		/// Causes the FillGradientStyle property to be reset to its default value.
		/// </summary>
		public void ResetFillGradientStyle()
		{
			this.FillGradientStyle = defaultPE.FillGradientStyle ;
			// The FillGradientStyle setter has already updated ElementType; this call repeats it
			// with the same value.
			this.updateElementType(this.fill_gradient_style);
		}

		/// <summary>
		/// Specifies the Image to fill this element with.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Image FillImage 
		{ 
			get
			{
				return this.fill_image;
			}
			set 
			{
				this.fill_image = value;
				// A non-null image always wins the type. Setting null falls back to the gradient,
				// then the hatch, then the default type.
				if(value != null)
				{
					this.elementType = PaintElementType.Image ;
				}
				else
				{
					this.inferElementType();
				}
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Specifies the color of the lines used to outline the element.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_228")]
		[NotifyParentProperty(true)]
		public Color Stroke 
		{ 
			get
			{
				return this.stroke;
			}
			set 
			{
				this.stroke = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>Stroke</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeStroke()
		{
			return this.stroke != defaultPE.Stroke ;
		}
		
		/// <summary>
		/// Causes the Stroke property to be reset to its default value.
		/// </summary>
		public void ResetStroke()
		{
			this.Stroke = defaultPE.Stroke ;
		}
		/// <summary>
		/// Specifies the opacity of the Stroke.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor(typeof(OpacityEditor), typeof(UITypeEditor))]
		[LocalizedDescription("SR_230")]
		[NotifyParentProperty(true)]
		public byte StrokeOpacity 
		{
			get
			{
				return this.stroke_opacity;
			}
			set 
			{
				this.stroke_opacity = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>StrokeOpacity</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeStrokeOpacity()
		{
			return this.stroke_opacity != defaultPE.StrokeOpacity ;
		}
		
		/// <summary>
		/// Causes the StrokeOpacity property to be reset to its default value.
		/// </summary>
		public void ResetStrokeOpacity()
		{
			this.StrokeOpacity =  defaultPE.StrokeOpacity ;
		}

		/// <summary>
		/// Specifies the width of the outlining lines.
		/// </summary>
		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_231")]
		[Editor(typeof(LineThicknessEditor), typeof(UITypeEditor))]
		public int StrokeWidth 
		{ 
			get
			{
				return this.stroke_width;
			}
			set 
			{
				// Negative widths are ignored without an exception and without notifying the
				// parent; 0 is accepted.
				if(value >= 0)
				{
					this.stroke_width = value;
					this.UpdateParentProperty();
				}
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>StrokeWidth</b> property should be serialized.
		/// </summary>
		protected bool ShouldSerializeStrokeWidth()
		{
			return this.stroke_width != defaultPE.StrokeWidth ;
		}
		
		/// <summary>
		/// Causes the StrokeWidth property to be reset to its default value.
		/// </summary>
		public void ResetStrokeWidth()
		{
			// This only takes effect if the template width is not negative, because the setter
			// drops negative values.
			this.StrokeWidth =  defaultPE.StrokeWidth ;
		}

		//added for backward compatibility 06/401
		/// <summary>
		/// Specifies whether this element casts an automatic shadow when it's rendered.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NotifyParentProperty(true)]
		public bool Shadow 
		{ 
			get
			{
				return this.shadow;
			}
			set 
			{
				this.shadow = value;
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// This method is used by the Visual Studio designer.  This method returns a boolean indicating if the <b>Shadow</b> property should be serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeShadow()
		{
			return this.shadow != defaultPE.Shadow ;
		}
		
		/// <summary>
		/// Causes the Shadow property to be reset to its default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetShadow()
		{
			this.Shadow =  defaultPE.Shadow ;
		}

		// END 06/401

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerialize()
		{
			// Only the properties listed here count. FillImage, ImageFitStyle and CustomBrush
			// never make this return true.
			return ShouldSerializeElementType()
				|| ShouldSerializeFill()
				|| ShouldSerializeFillGradientStyle()
				|| ShouldSerializeFillOpacity()
				|| ShouldSerializeFillStopColor()
				|| ShouldSerializeFillStopOpacity()
				|| ShouldSerializeStrokeWidth()
				|| ShouldSerializeStrokeOpacity()
				|| ShouldSerializeStroke()
				|| ShouldSerializeHatch()
				|| ShouldSerializeImageWrapMode()
				|| ShouldSerializeShadow(); //06/401
		}

		/// <summary>
		/// Causes all properties to be reset to their default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void ResetAll()
		{
			// ElementType is reset first because the later ResetFillGradientStyle and ResetHatch
			// recompute it. FillImage is not reset, so a set image still leaves the type as Image.
			this.ResetElementType();
			this.ResetFill();
			this.ResetFillGradientStyle();
			this.ResetFillOpacity();
			this.ResetFillStopColor();
			this.ResetFillStopOpacity();
			this.ResetStrokeWidth();
			this.ResetStrokeOpacity();
			this.ResetStroke();
			this.ResetHatch();
			this.ResetImageWrapMode();
			this.ResetShadow(); //06/401
		}

		/// <summary>
		/// This one shared template is used by every public constructor. It has opacities of 255, a
		/// stroke width of 1, a transparent stroke and fill, Tile wrapping, no hatch, no gradient
		/// and a SolidFill type.
		/// </summary>
		private static DefaultPaintElement standardPE = new DefaultPaintElement(255,255,255, 1
			,Color.Transparent, false, Color.Transparent, Color.Transparent, System.Drawing.Drawing2D.WrapMode.Tile 
			, FillHatchStyle.None, GradientStyle.None, PaintElementType.SolidFill);
		private System.Drawing.Color fill ;
		private System.Drawing.Color fill_stop_color ;
		private byte fill_stop_opacity ;
		private byte fill_opacity ;	
		private GradientStyle fill_gradient_style ;
		private System.Drawing.Image fill_image ;
		private System.Drawing.Color stroke ;
		private byte stroke_opacity ;
		private int stroke_width ;
		// internal data
		private bool shadow;
		private FillHatchStyle hatch ;
		private PaintElementType elementType ;
		private Brush givenBrush ;
		private System.Drawing.Drawing2D.WrapMode imageWrapMode ; 
		private ImageFitStyle imageFitStyle ;
		/// <summary>
		/// This is set once in the constructor and read by every ShouldSerialize and Reset method
		/// afterwards.
		/// </summary>
		private DefaultPaintElement defaultPE;

		/// <summary>
		/// Returns a Pen object based upon the properties of this instance of <b>Infragistics.UltraChart.Resources.Appearance.PaintElement</b> class.
		/// </summary>
		/// <returns>A <b>Pen</b> instance</returns>
		public static Pen GetPen(PaintElement ele)
		{
			// Only the stroke colour and width are used; StrokeOpacity is not applied to the pen.
			// The caller owns the returned pen.
			return new Pen(ele.stroke,ele.stroke_width);			
		}

		/// <summary>
		/// Returns a Brush object based upon the properties of this instance of <b>Infragistics.UltraChart.Resources.Appearance.PaintElement</b> class.
		/// </summary>
		/// <param name="path">The bounds of the element.</param>
		/// <returns>A <b>Brush</b> instance</returns>
		public static Brush GetBrush(PaintElement ele, GraphicsPath path)
		{
			// Except for the tiny-shape case, the caller gets a new brush and owns its disposal.
			// FillOpacity and StrokeOpacity are not applied here; the colours are used as they
			// are.
			Brush b = null;
			RectangleF rect = path.GetBounds();

			// A bounding box under 2 units on either side gets the shared Brushes.Transparent
			// instance instead of a new brush. Every other branch returns a brush created by this
			// call.
			if (rect.Width < 2 || rect.Height < 2)
			{
				return Brushes.Transparent; // for small shapes such as small markers (i.e. bubbles) and zero width or height shapes (i.e. borders)
			}

			double len = Math.Sqrt(2);
			// This overload checks in the order image, hatch, gradient, solid. A hatch other than
			// None wins over any gradient here, while the Rectangle overload tries the gradient
			// first.
			if(ele.fill_image != null)
				return new TextureBrush(ele.fill_image);
			else if(ele.hatch != FillHatchStyle.None)
			{
				// our enumerated list doesn't match HatchStyle's
				// so I have to use the hatch style as an integer.
				int styleInt = (int)ele.hatch;
				// FillHatchStyle values sit two above the matching HatchStyle values, so 5 becomes
				// HatchStyle 3. Values 0 and 1 are clamped to 0 rather than going negative.
				styleInt = Math.Max(styleInt - 2, 0);
				return new HatchBrush((HatchStyle)styleInt, ele.Fill, ele.FillStopColor);
			}
			else if(ele.fill_gradient_style != GradientStyle.None)
			{
				switch(ele.fill_gradient_style)
				{
					case GradientStyle.BackwardDiagonal:
						b = new LinearGradientBrush(rect,ele.fill, ele.fill_stop_color, LinearGradientMode.BackwardDiagonal);
						break;
					case GradientStyle.ForwardDiagonal:
						b = new LinearGradientBrush(rect,ele.fill, ele.fill_stop_color, LinearGradientMode.ForwardDiagonal);
						break;
					case GradientStyle.Horizontal:
						b = new LinearGradientBrush(rect,ele.fill, ele.fill_stop_color, LinearGradientMode.Horizontal);
						break;
					case GradientStyle.Vertical:
						b = new LinearGradientBrush(rect,ele.fill, ele.fill_stop_color, LinearGradientMode.Vertical);
						break;
					case GradientStyle.VerticalBump:
						// The angle is 90 degrees with scaling on. The triangular blend puts the
						// full stop colour at the midpoint, so the fill runs Fill, then
						// FillStopColor, then back to Fill across the height.
						b = new LinearGradientBrush(rect, ele.fill, ele.fill_stop_color, 90.0f, true);
						((LinearGradientBrush)b).SetBlendTriangularShape(0.5f, 1.0f);
						break;
					case GradientStyle.HorizontalBump:
						b = new LinearGradientBrush(rect, ele.fill, ele.fill_stop_color, 0.0f, true);
						((LinearGradientBrush)b).SetBlendTriangularShape(0.5f, 1.0f);
						break;
					case GradientStyle.Circular:
					case GradientStyle.Rectangular:
					case GradientStyle.Elliptical:
						GraphicsPath lpath = new GraphicsPath();								
						switch(ele.fill_gradient_style)
						{
							case GradientStyle.Circular:	
								// 06/124 for non-square bounds, the point will not be
								// reached by the gradient, so make the path bigger
								// to account for this
								double hyp = Math.Sqrt(rect.Width * rect.Width + rect.Height * rect.Height);
								// A circle must be as wide as the diagonal to reach the box
								// corners. For a 100x50 box the diagonal is 111.8, so dim is 113.
								// Inflate adds the amount to both sides: 6 per side for x and 31
								// per side for y, which gives a 112x112 square around the same
								// centre.
								int dim = (int) hyp + 2;
								Rectangle lRect = new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height);
								lRect.Inflate( (dim -  (int) rect.Width) / 2, (dim -  (int) rect.Height) / 2 );
								lpath.AddEllipse(lRect);
								break;
							case GradientStyle.Rectangular:
								lpath.AddRectangle(rect);
								break;
							case GradientStyle.Elliptical:
								Rectangle eRect = new Rectangle((int)rect.X, (int)rect.Y, (int)rect.Width, (int)rect.Height);
								// the height/width of the bounding points need to be inflated 
								//	to a value that reaches the areas required of the ellipse

								int h = (int)(rect.Height * len) + 2;
								int w = (int)(rect.Width * len) + 2;
								// An ellipse scaled by sqrt(2) on both axes passes through the
								// corners of the box, because (1/2 + 1/2) = 1. For a 100x50 box, w
								// = 143 and h = 72. Inflating by 21 and 11 per side gives a 142x72
								// ellipse, and the +2 makes up for the integer truncation.
								eRect.Inflate( (w - (int) rect.Width) / 2, (h - (int) rect.Height) / 2 );
								lpath.AddEllipse(eRect);
								break;
						}

						PathGradientBrush radialB = new PathGradientBrush(lpath);
						// The brush takes the path's points when it is constructed, so the
						// temporary path can be disposed before the brush is used.
						lpath.Dispose();
						b = radialB;
						radialB.CenterColor = ele.fill;
						radialB.SurroundColors = new Color[]{ele.fill_stop_color};
						// The centre is taken from the original bounds, not the inflated path.
						// Inflation is symmetric up to integer rounding, so the two centres differ
						// by at most about a unit.
						radialB.CenterPoint = new PointF(rect.Left + rect.Width / 2.0f, rect.Top + rect.Height / 2.0f);
						break;
					default:
						break;
				}
				// GradientStyle values not handled above, such as Default, leave b null and fall
				// back to a solid Fill brush.
				return b ?? new SolidBrush(ele.Fill);
			}
			else
				return new SolidBrush(ele.Fill);
		}
		/// <summary>
		/// Returns a Brush object based upon the properties of this instance of <b>Infragistics.UltraChart.Resources.Appearance.PaintElement</b> class.
		/// </summary>
		/// <param name="rect">The bounds of the element.</param>
		/// <returns>A <b>Brush</b> instance</returns>
		public static Brush GetBrush(PaintElement ele, Rectangle rect)
		{
			// This does the same as the GraphicsPath overload but with integer bounds, and it
			// always returns through the single exit below.
			Brush b = null;

			if (rect.Width < 2 || rect.Height < 2)
			{
				b = Brushes.Transparent; // for small shapes such as small markers (i.e. bubbles) and zero width or height shapes (i.e. borders)
			}
			else
			{
				double len = Math.Sqrt(2);
                if (ele.fill_image != null)
                    b = new TextureBrush(ele.fill_image);
                else
                {
                    // This overload checks in the order image, gradient, hatch, solid. When both a
                    // gradient and a hatch are set, this one paints the gradient, but the
                    // GraphicsPath overload paints the hatch.
                    if (ele.fill_gradient_style != GradientStyle.None)
                    {
                        switch (ele.fill_gradient_style)
                        {
                            case GradientStyle.BackwardDiagonal:
                                b = new LinearGradientBrush(rect, ele.fill, ele.fill_stop_color, LinearGradientMode.BackwardDiagonal);
                                break;
                            case GradientStyle.ForwardDiagonal:
                                b = new LinearGradientBrush(rect, ele.fill, ele.fill_stop_color, LinearGradientMode.ForwardDiagonal);
                                break;
                            case GradientStyle.Horizontal:
                                b = new LinearGradientBrush(rect, ele.fill, ele.fill_stop_color, LinearGradientMode.Horizontal);
                                break;
                            case GradientStyle.Vertical:
                                b = new LinearGradientBrush(rect, ele.fill, ele.fill_stop_color, LinearGradientMode.Vertical);
                                break;
                            case GradientStyle.VerticalBump:
                                b = new LinearGradientBrush(rect, ele.fill, ele.fill_stop_color, 90.0f, true);
                                ((LinearGradientBrush)b).SetBlendTriangularShape(0.5f, 1.0f);
                                break;
                            case GradientStyle.HorizontalBump:
                                b = new LinearGradientBrush(rect, ele.fill, ele.fill_stop_color, 0.0f, true);
                                ((LinearGradientBrush)b).SetBlendTriangularShape(0.5f, 1.0f);
                                break;
                            case GradientStyle.Circular:
                            case GradientStyle.Rectangular:
                            case GradientStyle.Elliptical:
                                GraphicsPath lpath = new GraphicsPath();
                                switch (ele.fill_gradient_style)
                                {
                                    case GradientStyle.Circular:
                                        // 06/124 for non-square bounds, the point will not be
                                        // reached by the gradient, so make the path bigger
                                        // to account for this
                                        double hyp = Math.Sqrt((double)rect.Width * (double)rect.Width + (double)rect.Height * (double)rect.Height);
                                        int dim = (int)hyp + 2;
                                        Rectangle lRect = rect;
                                        lRect.Inflate((dim - rect.Width) / 2, (dim - rect.Height) / 2);
                                        lpath.AddEllipse(lRect);
                                        break;
                                    case GradientStyle.Rectangular:
                                        lpath.AddRectangle(rect);
                                        break;
                                    case GradientStyle.Elliptical:
                                        Rectangle eRect = rect;
                                        // the height/width of the bounding points need to be inflated 
                                        //	to a value that reaches the areas required of the ellipse

                                        int h = (int)(rect.Height * len) + 2;
                                        int w = (int)(rect.Width * len) + 2;
                                        eRect.Inflate((w - rect.Width) / 2, (h - rect.Height) / 2);
                                        lpath.AddEllipse(eRect);
                                        break;
                                }

                                PathGradientBrush radialB = new PathGradientBrush(lpath);
                                lpath.Dispose();
                                b = radialB;
                                radialB.CenterColor = ele.fill;
                                radialB.SurroundColors = new Color[] { ele.fill_stop_color };
                                // Integer division truncates the centre, so a box 101 wide at Left
                                // 0 centres at x = 50.
                                radialB.CenterPoint = new Point(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);
                                break;
                            default:
                                break;
                        }
                    }
                    else if (ele.hatch != FillHatchStyle.None)
                    {
                        // our enumerated list doesn't match HatchStyle's
                        // so I have to use the hatch style as an integer.
                        int styleInt = (int)ele.hatch;
                        // This uses the same two-value offset as the GraphicsPath overload; 5 maps
                        // to HatchStyle 3 and anything below 2 maps to 0.
                        styleInt = Math.Max(styleInt - 2, 0);
                        b = new HatchBrush((HatchStyle)styleInt, ele.Fill, ele.FillStopColor);
                    }
                }
			}

			// Any path that built no brush, including an unhandled gradient style, ends with a
			// solid Fill brush.
			if(b == null)
			{
				b = new SolidBrush(ele.Fill);
			}
			return b;
		}

		
		/// <summary>
		/// Returns a path based brush used to render hilight effects on lines and curves.
		/// </summary>
		/// <param name="strokePath"></param>
		/// <param name="lightColor"></param>
		/// <returns></returns>
		public static Brush GetHilightBrush(PaintElement ele, GraphicsPath strokePath, Color lightColor)
		{			
			// The light colour fills the middle of the path and fades to transparent at its edge.
			// The ele argument is not read.
			PathGradientBrush brush = new PathGradientBrush(strokePath);
			brush.CenterColor = lightColor;
			brush.SurroundColors = new Color[]{Color.Transparent};
			// The centre colour covers 95% of the path scaled about its centre, so the fade
			// happens only in the outer band. On a path 100 wide, that band is about 2.5 per side.
			brush.FocusScales = new PointF(0.95f,0.95f);
			// ending brush
			return brush;
		}

	}

	/// <summary>
	/// This is an immutable set of defaults, exposed read-only so PaintElement can both initialise
	/// from it and compare against it.
	/// </summary>
	internal class DefaultPaintElement
	{
		public byte FillStopOpacity{ get{return this._fillStopOpacity;} }
		public byte FillOpacity{ get{return this._fillOpacity;} }
		public byte StrokeOpacity{ get{return this._strokeOpacity;} }
		public int StrokeWidth{ get{return this._strokeWidth;} }
		public Color Stroke{ get{return this._stroke;} }
		public bool Shadow{ get{return this._shadow;} }
		public Color Fill{ get{return this._fill;} }
		public Color FillStopColor{ get{return this._fillStopColor;} }
		public System.Drawing.Drawing2D.WrapMode ImageWrapMode{ get{return this._imageWrapMode;} }
		public FillHatchStyle Hatch{ get{return this._hatch;} }
		public GradientStyle FillGradientStyle{ get{return this._gradientStyle;} }
		public PaintElementType ElementType{ get{return this._elementType;} }


		private byte _fillStopOpacity = 255;
		private byte _fillOpacity = 255;
		private byte _strokeOpacity = 255;
		private int _strokeWidth = 1;
		private Color _stroke = Color.Black;
		private bool _shadow = false;
		private Color _fill = Color.Transparent;
		private Color _fillStopColor =  Color.Transparent;								
		private System.Drawing.Drawing2D.WrapMode _imageWrapMode =  System.Drawing.Drawing2D.WrapMode.Tile; 
		private FillHatchStyle _hatch = FillHatchStyle.None;
		private GradientStyle _gradientStyle = GradientStyle.None;
		private Infragistics.UltraChart.Shared.Styles.PaintElementType _elementType = PaintElementType.SolidFill;

		/// <summary>
		/// The constructor assigns every field, so an instance built here holds exactly the twelve
		/// argument values.
		/// </summary>
		public DefaultPaintElement(byte fillStopOpacity, byte fillOpacity, byte strokeOpacity, int strokeWidth,
			Color stroke, bool shadow, Color fill, Color fillStopColor,
			System.Drawing.Drawing2D.WrapMode imageWrapMode, FillHatchStyle hatch,
			GradientStyle gradientStyle, Infragistics.UltraChart.Shared.Styles.PaintElementType elementType )
		{
			this._fillStopOpacity = fillStopOpacity;
			this._fillOpacity = fillOpacity;
			this._strokeOpacity = strokeOpacity;
			this._strokeWidth = strokeWidth;
			this._stroke = stroke;
			this._shadow = shadow;
			this._fill = fill;
			this._fillStopColor = fillStopColor;
			this._imageWrapMode = imageWrapMode;
			this._hatch = hatch;
			this._gradientStyle = gradientStyle;
			this._elementType = elementType;
		}
	}
}
