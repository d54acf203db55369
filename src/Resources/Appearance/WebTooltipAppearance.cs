using System.Collections;
using System.Drawing ;
using System.Drawing.Design;
using System.ComponentModel;
using System.Web.UI.WebControls;

using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Resources;


namespace Infragistics.UltraChart.Resources.Appearance 
{
	/// <summary>
	/// Provides the properties to control how the Tooltip looks.
	/// </summary>
	/// <remarks>
	/// 	<p class="body">To enable Tooltips, set the <see cref="WebTooltipAppearance.Display"/> property.</p>
	/// <p class="body">With the <see cref="WebTooltipAppearance.Format"/> property you can designate what 
	/// will be shown within the Tooltip. What is displayed within the Tooltip can also be controlled
	/// by modifying the <see cref="WebTooltipAppearance.FormatString"/> property.</p>
	/// </remarks>
	/// <seealso cref="TooltipDisplay"/>
	/// <seealso cref="TooltipStyle"/>
	public class WebTooltipAppearance : ChartAppearance 
	{		
		/// <summary>
		/// Default for the parameterless constructor; the component constructor may replace it.
		/// </summary>
		private TooltipDisplay		display				= TooltipDisplay.Never;
		private TooltipStyle		format				= DefaultConstants.D_TooltipFormat;
		private string				formatString		= DefaultConstants.D_TooltipFormatData;
		private FontInfo			font				= new Style().Font;
		private Color				fontColor			= DefaultConstants.D_TextColor;
		private int					borderThickness		= DefaultConstants.D_BorderThickness;
		private Color				borderColor			= DefaultConstants.D_BorderColor;
		private Color				backColor			= DefaultConstants.D_TooltipBackColor;
		private int					alpha				= DefaultConstants.D_ColorAlpha;

		private bool				highlightData		= DefaultConstants.D_TooltipHighlightData;
		private Color				highlightFillColor	= DefaultConstants.D_TooltipHighlightFillColor;
		private Color				highlightOutlineColor	= DefaultConstants.D_TooltipHighlightOutlineColor;
		private ArrayList				highlightRowsCols	= new ArrayList();

		private bool				enableFading		= DefaultConstants.D_EnableFadingEffect;
		private int					padding				= 0;

		/// <summary>
		/// Constructor. Provides an instance of WebTooltipAppearance.
		/// </summary>
		public WebTooltipAppearance( )
		{
		}

		/// <summary>
		/// Provides an instance of WebTooltipAppearance for the given component.
		/// </summary>
		public WebTooltipAppearance( IChartComponent component ) : base( component )
		{
			// MouseClick wins when both auto flags are set. ShouldSerializeDisplay and
			// ResetDisplay test the flags in this same order, so all three must change together,
			// or a reset value is reported as changed.
			if ( DefaultConstants.D_TooltipAutoMouseClick )
			{
				this.display = TooltipDisplay.MouseClick;
			}
			else if ( DefaultConstants.D_TooltipAutoMouseMove )
			{
				this.display = TooltipDisplay.MouseMove;
			}
		}

		#region Display 

		/// <summary>
		/// Specifies when a Tooltip is displayed over a data element.
		/// </summary>
		/// <remarks>
		/// <p class="body">You can customize the information that the tooltip displays with the 
		/// <see cref="Infragistics.UltraChart.Resources.Appearance.WebTooltipAppearance.FormatString">FormatString</see> property.</p>
		/// </remarks>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_148")]
		public TooltipDisplay Display
		{
			get
			{
				return this.display;
			}
			set
			{
				this.display = value;

				UpdateAll( false, true );
			}
		}


		/// <summary>
		/// Must name the same default the constructor picks, or the designer persists the default
		/// value or drops a real change.
		/// </summary>
		protected bool ShouldSerializeDisplay( )
		{
			if ( DefaultConstants.D_TooltipAutoMouseClick )
			{
				return ( Display != TooltipDisplay.MouseClick );
			}
			else if ( DefaultConstants.D_TooltipAutoMouseMove )
			{
				return ( Display != TooltipDisplay.MouseMove );
			}
			else
			{
				return ( Display != TooltipDisplay.Never );
			}
		}

		/// <summary>
		/// Resets the Display of the Tooltip to it's default value.
		/// </summary>
		public void ResetDisplay( )
		{
			if ( DefaultConstants.D_TooltipAutoMouseClick )
			{
				Display = TooltipDisplay.MouseClick;
			}
			else if ( DefaultConstants.D_TooltipAutoMouseMove )
			{
				Display = TooltipDisplay.MouseMove;
			}
			else
			{
				Display = TooltipDisplay.Never;
			}
		}
		#endregion
		
		#region Format

		/// <summary>
		/// Gets/sets the preset format the tooltip uses to display information.
		/// </summary>
		/// <remarks>
		/// This property allows the user to decide what is displayed in the Tooltip by default.
		/// If the <see cref="WebTooltipAppearance.Format">Format</see> is Custom, the Tooltip text is defined by the 
		/// <see cref="WebTooltipAppearance.FormatString"/> property.
		/// </remarks>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_149")]
		public TooltipStyle Format
		{
			get
			{
				return this.format;
			}
			set
			{
				this.format = value;

				// Runs before UpdateAll so that the refresh sees the string matching the new
				// style.
				GenerateFormatString( );

				UpdateAll( false, true );
			}
		}


		/// <summary>
		/// Format is never persisted; only FormatString is. When FormatString is restored through
		/// its setter, Format becomes Custom.
		/// </summary>
		protected bool ShouldSerializeFormat( )
		{
			return false;
		}

		/// <summary>
		/// Resets the TooltipStyle of the Tooltip to it's default value.
		/// </summary>
		public void ResetFormat( )
		{
			Format = DefaultConstants.D_TooltipFormat;
		}
		#endregion

		#region FormatString

		/// <summary>
		/// Format string allows you to customize the information that the Tooltip displays.
		/// </summary>
		/// <remarks>
		/// Setting this property switches the <see cref="Format">Format</see> to Custom,
		/// so the Tooltip text is taken from the <b>FormatString</b> property.
		/// </remarks>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_150")]
		public string FormatString
		{
			get
			{
				return this.formatString;
			}
			set
			{
				this.formatString = value;
				// Assigns the field, not the property, so GenerateFormatString does not run and
				// overwrite the string just set.
				this.format = TooltipStyle.Custom;  

				UpdateAll( false, true );
			}
		}


		protected bool ShouldSerializeFormatString( )
		{
			return ( formatString != DefaultConstants.D_TooltipFormatData );
		}

		/// <summary>
		/// Resets the FormatString of the Tooltip to it's default value.
		/// </summary>
		public void ResetFormatString( )
		{
			// Goes through the Format setter. The string becomes whatever GenerateFormatString
			// gives for the default style, and a style with no case there keeps the current
			// string.
			ResetFormat( );
		}
		#endregion

		#region Font
		/// <summary>
		/// Specifies the font used for all tooltips. 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_151")]
		public FontInfo Font
		{
			get
			{
				return this.font;
			}
			set
			{
				// Copies each member into the existing FontInfo instead of replacing it, so the
				// object handed out by the getter stays the live one. A null value throws here.
				this.font.Bold = value.Bold;
				this.font.Italic = value.Italic;
				this.font.Name = value.Name;
				this.font.Names = value.Names;
				this.font.Overline = value.Overline;
				this.font.Size = value.Size;
				this.font.Strikeout = value.Strikeout;
				this.font.Underline = value.Underline;

				// This is the only setter in this class that passes true as the first UpdateAll
				// argument.
				UpdateAll( true, true );
			}
		}


		protected bool ShouldSerializeFont( )
		{
			// Built fresh on each call so that the comparison uses untouched defaults.
			FontInfo	defaultFontInfo = new Style( ).Font;

			// Names is an array, so it is compared by joined content. {"Arial","Tahoma"} and a
			// separate {"Arial","Tahoma"} both give "Arial,Tahoma" and count as equal.
			if ( ( this.font.Bold != defaultFontInfo.Bold )				||
				 ( this.font.Italic != defaultFontInfo.Italic )			||
				 ( this.font.Name != defaultFontInfo.Name )				||
				 ( string.Join( ",", this.font.Names ) != string.Join( ",", defaultFontInfo.Names ) )	||
				 ( this.font.Overline != defaultFontInfo.Overline )		||
				 ( this.font.Size != defaultFontInfo.Size )				||
				 ( this.font.Strikeout != defaultFontInfo.Strikeout )	||
				 ( this.font.Underline != defaultFontInfo.Underline ) )
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Resets the Font of the Tooltip to it's default value.
		/// </summary>
		public void ResetFont( )
		{
			this.Font = new Style( ).Font;
		}
		#endregion

		#region FontColor
		/// <summary>
		/// Specifies the font color in a RGBA format. If no alpha component is specified, this value will be overriden by the AlphaLevel value.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_152")]
		public Color FontColor
		{
			get
			{
				return this.fontColor;
			}
			set
			{
				this.fontColor = value;

				UpdateAll( false, true );
			}
		}


		protected bool ShouldSerializeFontColor( )
		{
			return ( this.fontColor != DefaultConstants.D_TextColor );
		}

		/// <summary>
		/// Resets the FontColor of the Tooltip to it's default value.
		/// </summary>
		public void ResetFontColor( )
		{
			this.FontColor = DefaultConstants.D_TextColor;
		}
		#endregion

		#region EnableFadeEffect
		/// <summary>
		/// Value determines whether the Tooltips fade after the mouse button is released.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_153")]
		public bool EnableFadingEffect
		{
			get
			{
				return enableFading;
			}
			set
			{
				enableFading = value;
			}
		}
		protected bool ShouldSerializeEnableFadingEffect( )
		{
			return ( enableFading != DefaultConstants.D_EnableFadingEffect );
		}
		public void ResetEnableFadingEffect( )
		{
			EnableFadingEffect = DefaultConstants.D_EnableFadingEffect;

		}
		#endregion

		#region Border
		/// <summary>
		/// Specifies the border thickness, in pixels, of outlines drawn around Tooltips.
		/// </summary>
		[NotifyParentProperty( true )]
		[System.ComponentModel.Editor(typeof(Infragistics.UltraChart.Resources.Editor.LineThicknessEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[LocalizedDescription("SR_154")]
		public int BorderThickness
		{
			get
			{
				return this.borderThickness;
			}
			set
			{
				this.borderThickness = value;

				UpdateAll( false, true );
			}
		}


		protected bool ShouldSerializeBorderThickness( )
		{
			return ( BorderThickness != DefaultConstants.D_BorderThickness );
		}

		/// <summary>
		/// Resets the BorderThickness of the Tooltip to it's default value.
		/// </summary>
		public void ResetBorderThickness( )
		{
			BorderThickness = DefaultConstants.D_BorderThickness;
		}
		#endregion
		
		#region BorderColor
		/// <summary>
		/// Specifies the color of the border area in a RGBA format.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_155")]
		public Color BorderColor
		{
			get
			{
				return this.borderColor;
			}
			set
			{
				this.borderColor = value;

				UpdateAll( false, true );
			}
		}


		protected bool ShouldSerializeBorderColor( )
		{
			return ( this.borderColor != DefaultConstants.D_BorderColor );
		}

		/// <summary>
		/// Resets the BorderColor of the Tooltip to it's default value.
		/// </summary>
		public void ResetBorderColor( )
		{
			BorderColor = DefaultConstants.D_BorderColor;
		}
		#endregion

		#region BackColor
		/// <summary>
		/// Specifies the background color used to fill the Tooltip in a RGBA format. This color gets overriden by the AlphaLevel value.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_156")]
		public Color BackColor
		{
			get
			{
				return this.backColor;
			}
			set
			{
				this.backColor = value;

				UpdateAll( false, true );
			}
		}


		protected bool ShouldSerializeBackColor( )
		{
			return ( this.backColor != DefaultConstants.D_TooltipBackColor );
		}

		/// <summary>
		/// Resets the BackColor of the Tooltip to it's default value.
		/// </summary>
		public void ResetBackColor( )
		{
			BackColor = DefaultConstants.D_TooltipBackColor;
		}
		#endregion

		/// <summary>
		/// Returns the chart data information found at the given point, or null if there is no component.
		/// </summary>
		public ChartDataEventArgs GetChartInfoFromPoint( int x, int y )
		{
			// With no component there is nothing to hit-test, so callers must handle null.
			if ( component != null )
			{
				return component.GetChartInfoFromPoint( new Point( x, y ) );
			}

			return null;
		}

		/// <summary>
		/// Assigns FormatString with the proper format string based on what the user set <see cref="Format"/> to.
		/// </summary>
		protected void GenerateFormatString( )
		{
			// Custom, or any style with no case below, keeps the current string. This is how a
			// FormatString set by the user survives.
			switch ( format )
			{
				case TooltipStyle.None :
					// Yields an empty string, which ShouldSerializeFormatString counts as a change
					// from the default.
					formatString = "";
					break;
				case TooltipStyle.DataValue :
					formatString = DefaultConstants.D_TooltipFormatData;
					break;
				case TooltipStyle.LabelPlusDataValue :
					formatString = DefaultConstants.D_TooltipFormatLabelPlusData;
					break;
				case TooltipStyle.RowColumnPlusDataValue :
					formatString = DefaultConstants.D_TooltipFormatRowColumnPlusData;
					break;
			}
		}

		#region Padding
		/// <summary>
		/// Specifies the padding of the tool tips.
		/// </summary>
		public int Padding
		{
			get {  return this.padding;   }
			set { this.padding = value; }
		}



		protected bool ShouldSerializePadding( )
		{
			return ( this.padding != 0 );
		}

		/// <summary>
		/// Resets the Padding of the Tooltip to it's default value.
		/// </summary>		
		public void ResetPadding( )
		{
			this.padding = 0;
		}
		#endregion
		
		/// <summary>
		/// Determines whether there are any properties that need to be serialized.
		/// If there are not any properties that need to be serialized, the entire object will not be serialized.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool ShouldSerialize( )
		{
			// False only when every listed property is at its default, and then nothing is written
			// for this object.
			return	ShouldSerializeBackColor( )							||
					ShouldSerializeBorderColor( )						||
					ShouldSerializeBorderThickness( )					||
					ShouldSerializeDisplay( )							||
					ShouldSerializeEnableFadingEffect( )				||
					ShouldSerializeFont( )								||
					ShouldSerializeFontColor( )							||
					ShouldSerializeFormat( )							||
					ShouldSerializeFormatString( )						||
					ShouldSerializePadding( );
		}



		public override string ToString()
		{
			// Text for the collapsed entry, such as in a property grid. Never reads as "(None)",
			// and any other mode reads as its enum name.
			if ( display == TooltipDisplay.Never )
				return "(None)";
			else
				return display.ToString();
		}
	}
}
