namespace Infragistics.UltraChart.Resources.Appearance
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Drawing.Design;
	using Infragistics.UltraChart.Shared;
	using Infragistics.UltraChart.Shared.Styles;
	using Infragistics.UltraChart.Resources.Editor;

	/// <summary>
	/// Summary description for GridlinesAppearance.
	/// </summary>
	public class GridlinesAppearance : AppearanceHelper
	{
		internal enum GridlinesType
		{
			Major = 0,
			Minor = 1,
		}

		/// <summary>
		/// Selects whether Major or Minor defaults apply to visibility, color, style and alpha.
		/// With the parameterless constructor it stays Major (value 0), while the other fields keep
		/// their type defaults rather than the Major defaults.
		/// </summary>
		private GridlinesType gridType;
		private bool visible;
		private Color color;

		// Added alpha level property.
		//
		private byte alpha;

		/// <summary>
		/// Thickness has one default for both grid types, unlike the other properties.
		/// </summary>
		private int thickness = DefaultConstants.D_LineLineThickness;
		private LineDrawStyle lineStyle;

		/// <summary>
		/// Initializes a new instance of the <see cref="GridlinesAppearance"/> class
		/// </summary>
		public GridlinesAppearance() 
		{		
		}
		
		/// <summary>
		/// AlphaLevel starts at the alpha of the default color and is then kept apart. Setting
		/// Color later does not change AlphaLevel, nor the reverse.
		/// </summary>
		internal GridlinesAppearance(ChartAppearance parent, string property, GridlinesType gridType)
			:base(parent, property)
		{		
			this.gridType = gridType;
			// Each grid type takes its own defaults. The Reset and ShouldSerialize methods branch
			// the same way, so a new default must be changed in every one of these places.
			if (gridType == GridlinesType.Major)
			{
				visible = DefaultConstants.D_AxisMajorGridLineVisible;
				color = DefaultConstants.D_AxisMajorGridLineColor;
				lineStyle = DefaultConstants.D_AxisMajorGridLineStyle.DrawStyle;				
			}
			else
			{
				visible = DefaultConstants.D_AxisMinorGridLineVisible;
				color = DefaultConstants.D_AxisMinorGridLineColor;
				lineStyle = DefaultConstants.D_AxisMinorGridLineStyle.DrawStyle;
			}

			// Added alpha level property.
			//
			this.alpha = color.A;
		}


		#region Visible

		/// <summary>
		/// Gets or sets visible.
		/// </summary>
		[LocalizedDescription("SR_77")]
		[NotifyParentProperty(true)]
		public bool Visible
		{
			get
			{
				return visible;
			}

			set
			{
				visible = value;
				// Every setter reports through UpdateParentProperty so the parent appearance sees
				// the change.
				this.UpdateParentProperty();
			}
		}

		
		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeVisible() 
		{

			if(gridType == GridlinesType.Major)
				return visible != DefaultConstants.D_AxisMajorGridLineVisible;
			else
				return visible != DefaultConstants.D_AxisMinorGridLineVisible;
		}

		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>   
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetVisible()
		{
			if(gridType == GridlinesType.Major)
				Visible = DefaultConstants.D_AxisMajorGridLineVisible;
			else
				Visible = DefaultConstants.D_AxisMinorGridLineVisible;
		}

		#endregion //Visible

		#region DrawStyle

		/// <summary>
		/// Gets or sets drawStyle.
		/// </summary>
		[LocalizedDescription("SR_78")]
		[Editor(typeof(LineStyleEditor), typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		public LineDrawStyle DrawStyle
		{
			get
			{
				return lineStyle;
			}

			set
			{
				lineStyle = value;
				this.UpdateParentProperty();
			}
		}

		
		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDrawStyle() 
		{
			if(gridType == GridlinesType.Major)
				return lineStyle != DefaultConstants.D_AxisMajorGridLineStyle.DrawStyle;
			else
				return lineStyle != DefaultConstants.D_AxisMinorGridLineStyle.DrawStyle;
		}

		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>   
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetDrawStyle()
		{
			if(gridType == GridlinesType.Major)
				DrawStyle = DefaultConstants.D_AxisMajorGridLineStyle.DrawStyle;
			else
				DrawStyle = DefaultConstants.D_AxisMinorGridLineStyle.DrawStyle;
		}

		#endregion //DrawStyle

		#region Color

		/// <summary>
		/// Gets or sets color.
		/// </summary>
		[LocalizedDescription("SR_79")]
		[NotifyParentProperty(true)]
		public Color Color
		{
			get
			{
				return color;
			}

			set
			{
				color = value;
				this.UpdateParentProperty();
			}
		}


		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeColor() 
		{

			if(gridType == GridlinesType.Major)
				return color != DefaultConstants.D_AxisMajorGridLineColor;
			else
				return color != DefaultConstants.D_AxisMinorGridLineColor;
		}

		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>   
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetColor()
		{
			if(gridType == GridlinesType.Major)
				Color = DefaultConstants.D_AxisMajorGridLineColor;
			else
                Color = DefaultConstants.D_AxisMinorGridLineColor;
		}

		#endregion //Color

		#region Thickness

		/// <summary>
		/// Gets or sets the thickness.
		/// </summary>
		[LocalizedDescription("SR_80")]
		[Editor(typeof(LineThicknessEditor), typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		public int Thickness		
		{
			get
			{
				return thickness;
			}

			set
			{
				// The value is checked against 0 to D_LineLineThicknessMax before the field is
				// written.
				this.ValidatePropertyInt("Thickness", value, 0,DefaultConstants.D_LineLineThicknessMax);
				thickness = value;
				this.UpdateParentProperty();
			}
		}
		

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeThickness() 
		{
			return thickness != DefaultConstants.D_LineLineThickness;
		}


		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>   
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetThickness()
		{
			Thickness = DefaultConstants.D_LineLineThickness;
		}

		#endregion //Thickness

		// Added alpha level property.
		//
		#region AlphaLevel

		/// <summary>
		/// Gets or sets the alpha level of the gridline color
		/// </summary>
		[LocalizedDescription("SR_81")]
		[Editor(typeof(OpacityEditor), typeof(UITypeEditor))]
		[NotifyParentProperty(true)]
		public byte AlphaLevel
		{
			get
			{
				return alpha;
			}

			set
			{
				alpha = value;
				UpdateParentProperty( );
			}
		}

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeAlphaLevel() 
		{
			// The default alpha is the alpha of the default color for the grid type.
			if(gridType == GridlinesType.Major)
				return alpha != DefaultConstants.D_AxisMajorGridLineColor.A;
			else
				return alpha != DefaultConstants.D_AxisMinorGridLineColor.A;
		}

		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>   
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetAlphaLevel( )
		{
			if(gridType == GridlinesType.Major)
				AlphaLevel = DefaultConstants.D_AxisMajorGridLineColor.A;
			else
				AlphaLevel = DefaultConstants.D_AxisMinorGridLineColor.A;
		}
		#endregion //AlphaLevel

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// True when any property differs from the defaults for this grid type.
			return ShouldSerializeAlphaLevel( ) 
				||ShouldSerializeColor()			
				||ShouldSerializeDrawStyle()			
				||ShouldSerializeThickness()			
				||ShouldSerializeVisible();
		}

		/// <summary>
		/// String Representation of this instance
		/// </summary>
		public override string ToString()
		{
			// Produces "(Gridlines Visible)" or "(Gridlines Not Visible)".
			return "(Gridlines " + (visible ? "" : "Not ") + "Visible)";
		}
	}
}
