/*
 * Exposes the label settings of one chart axis to designers and serializers. Rotation, flip, font,
 * color, alignment, wrapping and orientation live in one LabelStyle, and item and series format
 * enums are kept in step with their format strings. Every property setter stores its value and
 * then calls UpdateParentProperty. Defaults that depend on the axis are picked by switching on
 * axisNumber, and item-format defaults also depend on the component's current ChartType through a
 * ChartAxisFormatSource. The ShouldSerializeX and ResetX pairs feed the aggregate ShouldSerialize
 * and Reset methods near the end.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region Class AxisLabelAppearance

	/// <summary>
	/// Most display properties are thin wrappers over the LabelStyle rather than fields of their
	/// own; ICloneable lets a copy be edited without touching this instance's LabelStyle.
	/// </summary>
	public class AxisLabelAppearance : AppearanceHelper,ICloneable
	{
		/// <summary>
		/// Builds an instance with no parent; axisNumber keeps its default value until
		/// SetAxisNumber assigns the real axis, and the per-axis defaults below are chosen from it.
		/// </summary>
		public AxisLabelAppearance()
		{
			labelStyle = new LabelStyle();
			cafs = new ChartAxisFormatSource();
		}
		/// <summary>
		/// Parent and property are handed to AppearanceHelper, and axisNumber selects which
		/// per-axis defaults the ShouldSerialize and Reset methods compare against.
		/// </summary>
		internal AxisLabelAppearance(ChartAppearance parent, string property,Infragistics.UltraChart.Shared.Styles.AxisNumber axisNumber) : base(parent, property)
		{
			this.axisNumber = axisNumber;
			labelStyle = new LabelStyle();
			cafs = new ChartAxisFormatSource();
		}
		/// <summary>
		/// Changes only which axis defaults apply and does not re-apply them, so current label
		/// values stay as they are until a Reset method runs.
		/// </summary>
		internal void SetAxisNumber(Infragistics.UltraChart.Shared.Styles.AxisNumber axis)
		{
			axisNumber = axis;
		}

		#region OrientationAngle
		/// <summary>
		/// Rotation is kept in the LabelStyle as RotationAngle; this property has no
		/// ShouldSerialize or Reset pair and is not part of the aggregate ShouldSerialize.
		/// </summary>
		[Editor(typeof(Infragistics.UltraChart.Resources.Editor.ShadowControlEditor),
		typeof(System.Drawing.Design.UITypeEditor))]
		public int OrientationAngle
		{
			get
			{
				return labelStyle.RotationAngle;
			}
			set
			{
				labelStyle.RotationAngle = value;
				UpdateParentProperty();
			}
		}
		#endregion OrientationAngle

		#region Flip
		public bool Flip
		{
			get
			{
				return labelStyle.Flip;
			}
			set
			{
				labelStyle.Flip = value;
				UpdateParentProperty();
			}
		}
		#endregion Flip

		#region LabelStyle
		
		/// <summary>
		/// Returns the live LabelStyle, not a copy, so edits made through it do not go through
		/// UpdateParentProperty; its members are exposed through the wrapper properties, and it is
		/// hidden from the grid and from designer serialization.
		/// </summary>
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public LabelStyle LabelStyle
		{
			get 
			{
				return labelStyle;
			}
		}
		#endregion LabelStyle

		#region Visible
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_19")]
		public bool Visible
		{
			get
			{
				return visible;
			}
			set
			{
				visible = value;
				UpdateParentProperty();
			}
		}

		/// <summary>
		/// Visible is written only when it differs from DefaultConstants.D_AxisLabelVisible; the
		/// field starts at true.
		/// </summary>
		protected bool ShouldSerializeVisible() 
		{
			return visible != DefaultConstants.D_AxisLabelVisible;
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetVisible() 
		{
			Visible =DefaultConstants.D_AxisLabelVisible;
		}
		#endregion Visible

		#region ItemFormat
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[LocalizedDescription("SR_20"), NotifyParentProperty(true)]
		public AxisItemLabelFormat ItemFormat
		{
			get
			{
				return itemFormat;
			}
			set
			{
				// The format is stored first so GenerateItemFormatString can rebuild
				// itemFormatString from it; a Custom format keeps whatever string was already
				// there.
				itemFormat = value;
				GenerateItemFormatString();
				UpdateParentProperty();
			}
		}

		/// <summary> Determines whether the object property needs to be serialized.</summary>
		protected bool ShouldSerializeItemFormat() 
		{
			// With no component there is no chart type to look a default up for, so the value is
			// always written.
			if (component == null)
				return true;
			ChartType chartType = component.ChartType;
			// The expected default comes from the format source for the current chart type and
			// this axis, so the same value may be serialized for one chart type and omitted for
			// another.
			AxisItemLabelFormat alif = cafs.GetItemFormats(chartType,axisNumber);
			return itemFormat != alif;
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetItemFormat()
		{
			// Without a component there is no chart-type default, so the reset does nothing.
			if (component == null)
				return;
			ChartType chartType = component.ChartType;
			// Assigning through ItemFormat also regenerates itemFormatString and notifies the
			// parent.
			ItemFormat = cafs.GetItemFormats(chartType,axisNumber);
		}
		#endregion ItemFormat

		#region ItemFormatString
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]		
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_21")] 
		public string ItemFormatString
		{
			get
			{
				return itemFormatString;
			}
			set
			{
				// Both fields are cleared before the new value is examined, so null or an empty
				// string ends with format None and an empty string, never a null one.
				itemFormatString = string.Empty;
				itemFormat =AxisItemLabelFormat.None;
				if (value != string.Empty && value != null )
				{
					// The text is stored as given, and GenerateItemFormatString is not called
					// here, so it is never rewritten into a canonical form.
					itemFormatString = value;
					// Only up to the first 11 characters are compared: the value counts as
					// DataValue when the D_AxisLabelFormatData constant begins with them, so a
					// shorter prefix of that constant also matches, and for a 20-character value
					// only characters 0 to 10 are tested.
					int MaxLen = Math.Min(itemFormatString.Length, 11);
					if ( DefaultConstants.D_AxisLabelFormatData.StartsWith( itemFormatString.Substring(0,MaxLen)))
						itemFormat = AxisItemLabelFormat.DataValue;
					else
					{
						// Otherwise exact matches against the item and item-and-data constants
						// pick those formats, and any other non-empty text becomes Custom.
						if (value == DefaultConstants.D_AxisLabelFormatItem)
							itemFormat = AxisItemLabelFormat.ItemLabel;
						else
						{
							if (value == DefaultConstants.D_AxisLabelFormatItemData)
								itemFormat = AxisItemLabelFormat.Label_and_Data;
							else
								itemFormat = AxisItemLabelFormat.Custom;
						}
					}
				}
				UpdateParentProperty();
			}
		}

		/// <summary>
		/// Compares against the string the format source indexer returns for the current chart type
		/// and axis; as with ShouldSerializeItemFormat, it returns true when there is no component.
		/// </summary>
		protected bool ShouldSerializeItemFormatString() 
		{
			if (component == null)
				return true;
			ChartType chartType = component.ChartType;
			string s = cafs[chartType,axisNumber];
			return itemFormatString != s;
		}

		/// <summary>
		/// Resetting the string resets the format, whose setter then regenerates the string from
		/// it.
		/// </summary>
		public void ResetItemFormatString()
		{
			ResetItemFormat();
		}
		#endregion ItemFormatString

		#region SeriesFormat
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_22")]
		public AxisSeriesLabelFormat SeriesFormat
		{
			get
			{
				return seriesFormat;
			}
			set
			{
				// GenerateSeriesFormatString runs after the store and leaves the string untouched
				// for Custom.
				seriesFormat = value;
				GenerateSeriesFormatString();
				UpdateParentProperty();
			}
		}

		/// <summary>
		/// SeriesFormat is never serialized on its own; SeriesFormatString is persisted instead,
		/// and setting that string derives the format again.
		/// </summary>
		protected bool ShouldSerializeSeriesFormat() 
		{
			return false;
		}
		
		public void ResetSeriesFormat()
		{
			// Goes through the SeriesFormat setter, so the series string is regenerated from the
			// default format as well.
			SeriesFormat = DefaultConstants.D_AxisLabelSeriesFormat;
		}

		#endregion SeriesFormat

		#region SeriesFormatString
		
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_23")]
		public string SeriesFormatString
		{
			get
			{
				return seriesFormatString;
			}
			set
			{
				// The value is stored as given, null included, and the format is derived from it:
				// null or empty maps to None, the D_AxisLabelFormatSeries constant to SeriesLabel,
				// and anything else to Custom.
				seriesFormatString = value;
				if (value == string.Empty || value == null) 
				{
					seriesFormat = AxisSeriesLabelFormat.None;
				}
				else 
				{
					if (value == DefaultConstants.D_AxisLabelFormatSeries)
						seriesFormat = AxisSeriesLabelFormat.SeriesLabel;
					else
						seriesFormat = AxisSeriesLabelFormat.Custom;
				}
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeSeriesFormatString() 
		{
			// The default here is the series-label string, so an empty string, meaning format
			// None, is written out.
			return seriesFormatString != DefaultConstants.D_AxisLabelFormatSeries;
		}

		public void ResetSeriesFormatString()
		{
			ResetSeriesFormat();
		}
		#endregion SeriesFormatString
	
		#region Font
		[LocalizedDescription("SR_24"), NotifyParentProperty(true)]
		public Font Font 
		{
			get
			{
				return labelStyle.Font;
			}
			set 
			{
				labelStyle.Font = value;
				UpdateParentProperty();
			}
		}

		/// <summary> Determines whether the object property needs to be serialized.</summary>
		protected bool ShouldSerializeFont() 
		{
			// Font.Equals compares font attributes rather than references, so an equal font
			// created elsewhere counts as the default.
			return ! labelStyle.Font.Equals(DefaultConstants.D_AxisLabelFont);
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetFont()
		{
			Font = DefaultConstants.D_AxisLabelFont;
		}
		#endregion Font

		#region FontColor
		[LocalizedDescription("SR_25"), NotifyParentProperty(true)]
		public Color FontColor
		{
			get
			{
				return labelStyle.FontColor;
			}
			set
			{
				labelStyle.FontColor = value;
				UpdateParentProperty();
			}
		}

		/// <summary> Determines whether the object property needs to be serialized.</summary>
		protected bool ShouldSerializeFontColor() 
		{
			return labelStyle.FontColor != DefaultConstants.D_TitleFontColor;
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetFontColor()
		{
			labelStyle.FontColor = DefaultConstants.D_TitleFontColor;
		}

		#endregion FontColor

		#region WrapText
		[LocalizedDescription("SR_26"), NotifyParentProperty(true)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[Browsable(false)]
		public bool WrapText
		{
			get
			{
				return labelStyle.WrapText;
			}
			set 
			{
				labelStyle.WrapText = value;
				UpdateParentProperty();
			}
		}

		protected bool ShouldSerializeWrapText()  
		{
			return labelStyle.WrapText != DefaultConstants.D_TextWrapText;
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetWrapText() 
		{
			WrapText = DefaultConstants.D_TextWrapText;
		}
		#endregion WrapText

		#region HorizontalAlign
		[LocalizedDescription("SR_27"), NotifyParentProperty(true), Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public StringAlignment HorizontalAlign
		{
			get
			{
				return labelStyle.HorizontalAlign;
			}
			set 
			{
				labelStyle.HorizontalAlign = value;
				UpdateParentProperty();
			}
		}
		
		/// <summary> Determines whether the object property needs to be serialized.</summary>
		protected bool ShouldSerializeHorizontalAlign() 
		{
			// Each named axis has its own default LabelStyle in DefaultConstants; any other
			// axisNumber reaches the default branch and is compared with the X-axis style.
			switch (axisNumber)
			{
				case AxisNumber.X2_Axis:
					return labelStyle.HorizontalAlign != DefaultConstants.D_AxisX2LabelStyle.HorizontalAlign ;
				case AxisNumber.Y_Axis :
					return labelStyle.HorizontalAlign != DefaultConstants.D_AxisYLabelStyle.HorizontalAlign ;
				case AxisNumber.Y2_Axis     :
					return labelStyle.HorizontalAlign != DefaultConstants.D_AxisY2LabelStyle.HorizontalAlign ;
				case AxisNumber.Z_Axis      :
					return labelStyle.HorizontalAlign != DefaultConstants.D_AxisZLabelStyle.HorizontalAlign ;
				default :
					return labelStyle.HorizontalAlign != DefaultConstants.D_AxisXLabelStyle.HorizontalAlign ;
			}
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetHorizontalAlign() 
		{
			// Writes labelStyle directly instead of going through HorizontalAlign, so no
			// UpdateParentProperty call is made; the axis is chosen as in
			// ShouldSerializeHorizontalAlign.
			switch (axisNumber)
			{
				case AxisNumber.X2_Axis:
					labelStyle.HorizontalAlign = DefaultConstants.D_AxisX2LabelStyle.HorizontalAlign ;
					break;
				case AxisNumber.Y_Axis :
					labelStyle.HorizontalAlign = DefaultConstants.D_AxisYLabelStyle.HorizontalAlign ;
					break;
				case AxisNumber.Y2_Axis     :
					labelStyle.HorizontalAlign = DefaultConstants.D_AxisY2LabelStyle.HorizontalAlign ;
					break;
				case AxisNumber.Z_Axis      :
					labelStyle.HorizontalAlign = DefaultConstants.D_AxisZLabelStyle.HorizontalAlign ;
					break;
				default :
					labelStyle.HorizontalAlign = DefaultConstants.D_AxisXLabelStyle.HorizontalAlign ;
					break;
			}	
		}
		#endregion HorizontalAlign

		#region VerticalAlign
		[LocalizedDescription("SR_28"), NotifyParentProperty(true), Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public StringAlignment VerticalAlign
		{
			get
			{
				return labelStyle.VerticalAlign;
			}
			set 
			{
				labelStyle.VerticalAlign = value;
				UpdateParentProperty();
			}
		}

		/// <summary> Determines whether the object property needs to be serialized.</summary>
		protected bool ShouldSerializeVerticalAlign() 
		{
			// Same per-axis selection as the horizontal alignment pair, with any unnamed axis
			// using the X-axis default.
			switch (axisNumber)
			{
				case AxisNumber.X2_Axis:
					return labelStyle.VerticalAlign != DefaultConstants.D_AxisX2LabelStyle.VerticalAlign;
				case AxisNumber.Y_Axis:
					return labelStyle.VerticalAlign != DefaultConstants.D_AxisYLabelStyle.VerticalAlign;
				case AxisNumber.Y2_Axis:
					return labelStyle.VerticalAlign != DefaultConstants.D_AxisY2LabelStyle.VerticalAlign;
				case AxisNumber.Z_Axis:
					return labelStyle.VerticalAlign != DefaultConstants.D_AxisZLabelStyle.VerticalAlign;
				default:
					return labelStyle.VerticalAlign != DefaultConstants.D_AxisXLabelStyle.VerticalAlign;
			}
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetVerticalAlign() 
		{
			switch (axisNumber)
			{
				case AxisNumber.X2_Axis:
					labelStyle.VerticalAlign = DefaultConstants.D_AxisX2LabelStyle.VerticalAlign;
					break;
				case AxisNumber.Y_Axis:
					labelStyle.VerticalAlign = DefaultConstants.D_AxisYLabelStyle.VerticalAlign;
					break;
				case AxisNumber.Y2_Axis:
					labelStyle.VerticalAlign = DefaultConstants.D_AxisY2LabelStyle.VerticalAlign;
					break;
				case AxisNumber.Z_Axis:
					labelStyle.VerticalAlign = DefaultConstants.D_AxisZLabelStyle.VerticalAlign;
					break;
				default:
					labelStyle.VerticalAlign = DefaultConstants.D_AxisXLabelStyle.VerticalAlign;
					break;
			}			
		}
		#endregion

		#region ClipText
		[LocalizedDescription("SR_29"), NotifyParentProperty(true), Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ClipText
		{
			get
			{
				return labelStyle.ClipText;
			}
			set 
			{
				labelStyle.ClipText = value;
				UpdateParentProperty();
			}
		}

		/// <summary> Determines whether the object property needs to be serialized.</summary>
		protected bool ShouldSerializeClipText() 
		{
			// ClipText is never serialized and its reset is empty, so Reset leaves the current
			// value in place.
			return false;
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetClipText() 
		{
		}
		#endregion ClipText

		#region Orientation
		[LocalizedDescription("SR_30"), NotifyParentProperty(true)]
		public TextOrientation Orientation
		{
			get
			{
				return labelStyle.Orientation;
			}
			set
			{
				labelStyle.Orientation = value;
				UpdateParentProperty();
			}
		}

		/// <summary> Determines whether the object property needs to be serialized.</summary>
		protected bool ShouldSerializeOrientation() 
		{
			// Orientation defaults are chosen per axis in the same way as the alignments.
			switch (axisNumber)
			{
				case AxisNumber.X2_Axis:
					return labelStyle.Orientation != DefaultConstants.D_AxisX2LabelStyle.Orientation ;
				case AxisNumber.Y_Axis  :
					return labelStyle.Orientation != DefaultConstants.D_AxisYLabelStyle.Orientation ;
				case AxisNumber.Y2_Axis     :
					return labelStyle.Orientation != DefaultConstants.D_AxisY2LabelStyle.Orientation ;
				case AxisNumber.Z_Axis      :
					return labelStyle.Orientation != DefaultConstants.D_AxisZLabelStyle.Orientation ;
				default :
					return labelStyle.Orientation != DefaultConstants.D_AxisXLabelStyle.Orientation ;
			}
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetOrientation() 
		{
			switch (axisNumber)
			{
				case AxisNumber.X2_Axis:
					labelStyle.Orientation = DefaultConstants.D_AxisX2LabelStyle.Orientation ;
					break;
				case AxisNumber.Y_Axis  :
					labelStyle.Orientation = DefaultConstants.D_AxisYLabelStyle.Orientation ;
					break;
				case AxisNumber.Y2_Axis     :
					labelStyle.Orientation = DefaultConstants.D_AxisY2LabelStyle.Orientation ;
					break;
				case AxisNumber.Z_Axis      :
					labelStyle.Orientation = DefaultConstants.D_AxisZLabelStyle.Orientation ;
					break;
				default :
					labelStyle.Orientation = DefaultConstants.D_AxisXLabelStyle.Orientation ;
					break;
			}	
		}

		#endregion Orientation

		#region FontSizeBestFit
		[LocalizedDescription("SR_31"), NotifyParentProperty(true), Browsable(false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool FontSizeBestFit
		{
			get
			{
				return labelStyle.FontSizeBestFit;
			}
			set 
			{
				labelStyle.FontSizeBestFit = value;
				UpdateParentProperty();
			}
		}

		/// <summary> Determines whether the object property needs to be serialized.</summary>
		protected bool ShouldSerializeFontSizeBestFit() 
		{
			// FontSizeBestFit is never serialized and its reset is empty, so Reset leaves the
			// current value in place.
			return false;
		}

		/// <summary> Resets the object property to its intinitialized state.</summary>
		public void ResetFontSizeBestFit() 
		{
		}
		#endregion FontSizeBestFit

		#region Protected Methods
		/// <summary> Generate FormatString for the Item format</summary>
		protected void GenerateItemFormatString()
		{
			// Custom keeps the user's own string; every other format, None included, is replaced
			// by the string ChartAxisFormatSource.FormatStringFrom maps it to.
			if (itemFormat != AxisItemLabelFormat.Custom)
				itemFormatString = ChartAxisFormatSource.FormatStringFrom(itemFormat);
		}

		/// <summary> Generate FormatString for the Series format</summary>
		protected void GenerateSeriesFormatString()
		{
			// Any format other than SeriesLabel and None, such as Custom, leaves
			// seriesFormatString as it is.
			switch (seriesFormat)
			{
				default:
					// custom
					break;
				case AxisSeriesLabelFormat.SeriesLabel :
					seriesFormatString = DefaultConstants.D_AxisLabelFormatSeries;
					break;
				case AxisSeriesLabelFormat.None :
					seriesFormatString = "";
					break;
			}
		}
		#endregion Protected Methods

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerialize()
		{
			// The chain stops at the first true result, so later checks are skipped once any
			// property differs from its default; the two item-format checks already return true
			// when no component is set.
			return (ShouldSerializeClipText()||
				ShouldSerializeFont()||
				ShouldSerializeFontColor()||
				ShouldSerializeFontSizeBestFit()||
				ShouldSerializeHorizontalAlign()||
				ShouldSerializeItemFormat()||
				ShouldSerializeItemFormatString()||
				ShouldSerializeOrientation()||
				ShouldSerializeSeriesFormat()||
				ShouldSerializeSeriesFormatString()||
				ShouldSerializeVerticalAlign()||
				ShouldSerializeVisible() ||
				ShouldSerializeWrapText());
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void Reset()
		{
			// Runs each reset in turn; ResetItemFormatString repeats ResetItemFormat, and the
			// ClipText and FontSizeBestFit resets do nothing.
			this.ResetClipText();
			this.ResetFont();
			this.ResetFontColor();
			this.ResetFontSizeBestFit();
			this.ResetHorizontalAlign();
			this.ResetItemFormat();
			this.ResetItemFormatString();
			this.ResetOrientation();
			this.ResetSeriesFormat();
			this.ResetSeriesFormatString();
			this.ResetVerticalAlign();
			this.ResetVisible();
			this.ResetWrapText();
		}

        public override string ToString()
        {
            // When visible, the display text is the item format string, which is empty when no
            // format is set; otherwise it is the localized SR_18 resource.
            if (visible)
                return this.ItemFormatString;
            else
                return SR.GetString("SR_18");
        }

		#region Private Variables
		/// <summary>
		/// Backs every display property except Visible and the format pairs; Clone replaces it with
		/// a copy.
		/// </summary>
		private LabelStyle labelStyle;
		private string itemFormatString = string.Empty;
		private string seriesFormatString = string.Empty;
		private bool visible = true;
		/// <summary>
		/// Selects the per-axis defaults; set by the internal constructor or by SetAxisNumber.
		/// </summary>
		private AxisNumber axisNumber;
		private AxisItemLabelFormat itemFormat;
		private AxisSeriesLabelFormat seriesFormat;
		/// <summary>
		/// Supplies item format defaults that depend on chart type and axis.
		/// </summary>
		private ChartAxisFormatSource cafs;
		#endregion Private Variables

		#region ICloneable Members

		public virtual object Clone()
		{
			// MemberwiseClone copies fields shallowly, so labelStyle is replaced by its Copy and
			// its Font by a Font.Clone to keep font edits on either instance apart, while cafs
			// stays shared between both.
			AxisLabelAppearance clone = (AxisLabelAppearance)this.MemberwiseClone();
			clone.labelStyle = labelStyle.Copy();
			clone.labelStyle.Font = (Font)labelStyle.Font.Clone();
			return clone;
		}

		#endregion

	}
	#endregion Class AxisLabelAppearance
}
