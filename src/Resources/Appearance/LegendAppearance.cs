namespace Infragistics.UltraChart.Resources.Appearance
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Drawing.Design;
	
	using Infragistics.UltraChart.Resources;
	using Infragistics.UltraChart.Resources.Editor;
	using Infragistics.UltraChart.Shared;
	using Infragistics.UltraChart.Shared.Styles;
	
	using System.Web.UI;


	/// <summary>
	///  Represents a customizable legend that describes the display elements used in the chart.  The appearance of the entries in the legend is defined 
	///  by the ChartApearance class.
	/// </summary>
	public class LegendAppearance : ChartAppearance
	{	
        

		/// <summary>
		/// Constructor for LegendAppearance class.
		/// </summary>
		public LegendAppearance() : base()
		{
			// The margins field has no initializer, so both constructors must create it. The
			// parent and the "Margins" name route margin changes back to this legend.
			this.marginsAppearance = new MarginsAppearance(this, "Margins", DefaultConstants.D_LegendMargins);
		}
		public LegendAppearance(IChartComponent component) : base(component)
		{
			// Must match the parameterless constructor so that Margins is never null.
			this.marginsAppearance = new MarginsAppearance(this, "Margins", DefaultConstants.D_LegendMargins);
		}

		#region Member Variables

		private MarginsAppearance marginsAppearance;
		private LegendLocation location = LegendLocation.Right;
		private Font font = DefaultConstants.D_LegendTextFont;
		private Color fontColor = DefaultConstants.D_LegendTextColor;
		/// <summary>
		/// The default comes from ChartTypeData.DefaultData, not DefaultConstants.
		/// ShouldSerializeDataAssociation and ResetDataAssociation compare against and restore that
		/// same value.
		/// </summary>
		private ChartTypeData chartTypeData = ChartTypeData.DefaultData;
		private int widthOrHeightPercentage = DefaultConstants.D_LegendSpanPercent;
		private Color backgroundColor = DefaultConstants.D_LegendBackgroundColor;
		private Color borderColor = DefaultConstants.D_LegendBorderColor;
		private int borderThickness = DefaultConstants.D_LegendBorderThickness;
		private LineDrawStyle drawStyle = DefaultConstants.D_LegendDrawStyle;
		private bool visible = DefaultConstants.D_LegendVisible;
		private byte alpha = DefaultConstants.D_ColorAlpha;
		private string formatString = DefaultConstants.D_LegendFormatString;

		#endregion Member Variables

		
		#region Properties
      

		#region Visible
		/// <summary>
		/// Gets or sets whether the legend should be visible.
		/// </summary>
		[LocalizedDescription("SR_84")]
		[NotifyParentProperty(true)]
		public bool Visible
		{
			get
			{
				return this.visible;
			}
			set
			{
				this.visible = value;
				// Visible, Location, SpanPercentage and DataAssociation pass true as the first
				// UpdateAll argument. The purely visual properties pass false. Keep that split
				// when adding properties.
				this.UpdateAll(true, true);
			}
		
		}

         
        /// <summary>
        /// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
        /// </summary>
        /// <returns>True is the Property needs to be serialized</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeVisible()
        {
            return this.Visible != DefaultConstants.D_LegendVisible;
        }
        
		/// <summary>
        /// Resets the value of this property to the default value.
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
        public void ResetVisible()
        {
            // Resetting through the property rather than the field makes sure UpdateAll runs.
            this.Visible = DefaultConstants.D_LegendVisible;
        }

		#endregion Visible

		#region Location
		/// <summary>
		/// Gets the location of the legend on the chart itself.
		/// </summary>
		[LocalizedDescription("SR_85")]
		[NotifyParentProperty(true)]
		public LegendLocation Location
		{
			get
			{
				return this.location;
			}
			set
			{
				this.location = value;
				this.UpdateAll(true, true);
			}
		}

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLocation()
		{
			return this.Location != DefaultConstants.D_LegendLocation;
		}
        
		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>        
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetLocation()
		{
			this.Location = DefaultConstants.D_LegendLocation;
		}
        
        #endregion //Location

		#region WidthOrHeightPercentage
		/// <summary>
		/// Gets the percentage of the chart represented by the legend.
		/// </summary>
		[LocalizedDescription("SR_86")]
		[NotifyParentProperty(true)]
		public int SpanPercentage
		{
			get
			{
				return widthOrHeightPercentage;
			}			
			set
			{
				// The range check runs before the field is written. 0 and 100 are the bounds
				// passed to ValidatePropertyInt.
				this.ValidatePropertyInt("SpanPercentage", value, 0,100);
				this.widthOrHeightPercentage = value;
				this.UpdateAll(true, true);
			}
		}

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeSpanPercentage()
		{
			return this.SpanPercentage != DefaultConstants.D_LegendSpanPercent;
		}

		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>        
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetSpanPercentage()
		{
			this.SpanPercentage = DefaultConstants.D_LegendSpanPercent;
		}
		#endregion WidthOrHeightPercentage

		#region Font

		/// <summary>
		/// Gets the font style of the legend.  Any attribute can be used that the Font constructor allows.
		/// </summary>
		[LocalizedDescription("SR_87")]
		[NotifyParentProperty(true)]
		public System.Drawing.Font Font
		{
			get
			{
				return this.font;
			}
			set
			{
				this.font = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeFont()
		{
			// Equals compares font values, so a separately built font matching the default is not
			// serialized.
			return !this.Font.Equals(DefaultConstants.D_LegendTextFont);
		}

		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>        
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetFont()
		{
			this.Font = DefaultConstants.D_LegendTextFont;
		}


         
		#endregion Font

		#region FontColor
		/// <summary>
		/// Gets the color of the text describing the entries in the legend.
		/// </summary>
		[LocalizedDescription("SR_88")]
		[NotifyParentProperty(true)]
		public Color FontColor
		{
			get
			{
				return this.fontColor;
			}
			set
			{
				this.fontColor = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeFontColor()
		{
			return this.FontColor != DefaultConstants.D_LegendTextColor;
		}

		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>        
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetFontColor()
		{
			this.FontColor = DefaultConstants.D_LegendTextColor;
		}
		#endregion FontColor

		#region BackgroundColor
		/// <summary>
		/// Gets the background color of the legend
		/// </summary>
		[LocalizedDescription("SR_89")]
		[NotifyParentProperty(true)]
		public Color BackgroundColor
		{
			get
			{
				return this.backgroundColor;
			}			
			set
			{
				this.backgroundColor = value;
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBackgroundColor()
		{
			return this.BackgroundColor != DefaultConstants.D_LegendBackgroundColor;
		}

		/// <summary>
		/// Resets the value of this property to the default value.
		/// </summary>        
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetBackgroundColor()
		{
			this.BackgroundColor = DefaultConstants.D_LegendBackgroundColor;
		}
		#endregion BackgroundColor

        #region BorderThickness
        /// <summary>
        /// Gets the border thickness of the legend
        /// </summary>
        [Editor(typeof(LineThicknessEditor), typeof(UITypeEditor))]
        [LocalizedDescription("SR_90")]
        [NotifyParentProperty(true)]
        public int BorderThickness
        {
            get
            {
                return this.borderThickness;
            }			
            set
            {
				// The upper bound is the shared line-thickness maximum, the same limit used for
				// chart lines.
				this.ValidatePropertyInt("BorderThickness", value, 0, DefaultConstants.D_LineLineThicknessMax);
                this.borderThickness = value;
                this.UpdateAll(false, true);
            }
        }

        /// <summary>
        /// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
        /// </summary>
        /// <returns>True is the Property needs to be serialized</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeBorderThickness()
        {
            return this.BorderThickness != DefaultConstants.D_LegendBorderThickness;
        }

        /// <summary>
        /// Resets the value of this property to the default value.
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
        public void ResetBorderThickness()
        {
            this.BorderThickness = DefaultConstants.D_LegendBorderThickness;
        }
		#endregion BorderThickness

        #region BorderColor
        /// <summary>
        /// Gets the border color of the legend.
        /// </summary>
        [LocalizedDescription("SR_91")]
        [NotifyParentProperty( true)]
        public Color BorderColor
        {
            get
            {
                return this.borderColor;
            }			
            set
            {
                this.borderColor = value;
                this.UpdateAll(false, true);
            }
        }

        /// <summary>
        /// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
        /// </summary>
        /// <returns>True is the Property needs to be serialized</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeBorderColor()
        {
            return this.BorderColor != DefaultConstants.D_LegendBorderColor;
        }

        /// <summary>
        /// Resets the value of this property to the default value.
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
        public void ResetBorderColor()
        {
            this.BorderColor = DefaultConstants.D_LegendBorderColor;
        }
        #endregion BorderColor

        #region Margins
        
		/// <summary>
        /// This property is a <see cref="MarginsAppearance"/> object which specifies the legend's margins in pixels.
        /// </summary>
        [NotifyParentProperty(true)]		
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[TypeConverter(typeof(ExpandableObjectConverter))]
        [LocalizedDescription("SR_92")]
        public MarginsAppearance Margins
        {
            get
            {
                return this.marginsAppearance;
            }
            set
            {
                this.marginsAppearance = value;
                // A Margins object assigned from outside is re-parented to this legend under the
                // "Margins" name before UpdateAll. Without this, its own change notifications
                // would not reach the legend.
                this.marginsAppearance.SetParentAppearance(this);
                this.marginsAppearance.SetParentProperty("Margins");

                this.UpdateAll(false, true);
            }
        }
        
        /// <summary>
        /// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
        /// </summary>
        /// <returns>True is the Property needs to be serialized</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeMargins()
        {
            // The margins are compared side by side rather than by reference, because the
            // constructors always create a fresh object. An object with default values is
            // therefore not serialized.
            return this.Margins.Top != DefaultConstants.D_LegendMargins.Top
                || this.Margins.Left != DefaultConstants.D_LegendMargins.Left 
                || this.Margins.Right != DefaultConstants.D_LegendMargins.Right 
                || this.Margins.Bottom != DefaultConstants.D_LegendMargins.Bottom;
        }

        #endregion Margins

		#region BorderStyle 

		/// <summary>
		/// Gets or sets the borderStyle.
		/// </summary>
		[LocalizedDescription("SR_93")]
		[NotifyParentProperty(true)]
		[Editor(typeof(LineStyleEditor), typeof(UITypeEditor))]
        public LineDrawStyle BorderStyle
        {
            get
            {
                return this.drawStyle;
            }
            set
            {
                this.drawStyle = value;
				this.UpdateAll(false, true);
            }
        } 

         
        /// <summary>
        /// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
        /// </summary>
        /// <returns>True is the Property needs to be serialized</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeBorderStyle()
        {
            return this.BorderStyle != DefaultConstants.D_LegendDrawStyle;
        }
        
		/// <summary>
        /// Resets the value of this property to the default value.
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
        public void ResetBorderStyle()
        {
            this.BorderStyle = DefaultConstants.D_LegendDrawStyle;
        }        
		#endregion BorderStyle

        #region AlphaLevel
        /// <summary>
        /// Gets or sets the alpha level of the background color
        /// </summary>
        [NotifyParentProperty(true)]
		[LocalizedDescription("SR_67")]
		[Editor(typeof(OpacityEditor), typeof(UITypeEditor))]
        public byte AlphaLevel
        {
            get
            {
                return this.alpha;
            }			
            set
            {
                this.alpha = value;
                this.UpdateAll(false, true);
            }
        }

         
        /// <summary>
        /// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
        /// </summary>
        /// <returns>True is the Property needs to be serialized</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected bool ShouldSerializeAlphaLevel()
        {
            return this.AlphaLevel != DefaultConstants.D_ColorAlpha;
        }
        
		/// <summary>
        /// Resets the value of this property to the default value.
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
        public void ResetAlphaLevel()
        {
            this.AlphaLevel = DefaultConstants.D_ColorAlpha;
        }
        #endregion AlphaLevel

        #endregion Properties

		/// <summary>
		/// String Representation of this instance
		/// </summary>
		public override string ToString()
		{
			// When the legend is visible, the designer shows its location. Otherwise it shows the
			// localized SR_18 string.
			return this.Visible ? this.Location.ToString() : SR.GetString("SR_18");
		}

		#region FormatString
		/// <summary>
		/// Returns or sets a string used to format values of the chart legend.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_94")]
		public string FormatString
		{
			get
			{
				return formatString;
			}
			set
			{
				formatString = value;
				this.UpdateAll(false, true);
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeFormatString()
		{
			// String inequality in C# compares contents. A format string equal to the default is
			// not serialized.
			return formatString != DefaultConstants.D_LegendFormatString;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]  //hides property in VB.Net
		public void ResetFormatString()
		{
			this.FormatString = DefaultConstants.D_LegendFormatString;
		}
		#endregion FormatString

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// Short-circuits on the first changed property, so the order does not matter. A new
			// legend property must be added here, or a parent will skip the legend when only that
			// property differs.
			return ShouldSerializeAlphaLevel()
				|| ShouldSerializeBackgroundColor()
				|| ShouldSerializeBorderColor()
				|| ShouldSerializeBorderStyle()
				|| ShouldSerializeBorderThickness()
				|| ShouldSerializeFont()
				|| ShouldSerializeFontColor()
				|| ShouldSerializeFormatString()
				|| ShouldSerializeLocation()
				|| ShouldSerializeMargins()
				|| ShouldSerializeSpanPercentage()
				|| ShouldSerializeVisible()
				|| ShouldSerializeDataAssociation();
		}

		#region DataAssociation
		/// <summary>
		/// Gets or sets whether the legend applies to all chart data .
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("TBD")]
		public ChartTypeData DataAssociation
		{
			get
			{
				return this.chartTypeData;
			}
			set
			{
				this.chartTypeData = value;
				// DataAssociation passes true like Visible and Location, because it changes which
				// data the legend covers rather than only how it looks.
				this.UpdateAll(true, true);
			}
		}

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance 
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeDataAssociation()
		{
			return this.DataAssociation != ChartTypeData.DefaultData;
		}
		
        /// <summary>
        /// Resets the value of this property to the default value.
        /// </summary>        
        [EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
        public void ResetDataAssociation()
        {
            // The reset target matches the field initializer and ShouldSerializeDataAssociation.
            this.DataAssociation = ChartTypeData.DefaultData;
        }
		
        #endregion //DataAssociation
	}
}
