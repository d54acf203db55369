using System;
using System.Text;
using System.Web.UI;
using System.ComponentModel;
using System.Web.UI.WebControls;
using System.Data;
using System.Drawing ;
using System.Drawing.Design;
using System.Xml.Serialization;

using Infragistics.UltraChart.Shared;  
using Infragistics.UltraChart.Shared.Events ;  
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Styles ;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The TitleAppearance class provides properties that affect the appearance of a Title object.
	/// </summary>
	/// <remarks>
	/// <p class="body">The Title object lets you to identify the Chart with a title and a footnote.</p>
	/// </remarks>
	/// <seealso cref="ChartAppearance"/>
	[Serializable]
	public class TitleAppearance : ChartAppearance
	{
		private string						text;
		private LabelStyle					label;
		private TitleLocation				titlePanel;
		private MarginsAppearance			marginsAppearance;
		private TextOrientation				textOrientation;
		/// <summary>
		/// Each instance gets its own Margins, built from D_TitleMargins by the field initializer
		/// before either constructor body runs.
		/// </summary>
		private Margins	margins				= new Margins( DefaultConstants.D_TitleMargins );

		/// <summary>
		/// Stays -1 only if SetupDefaults matches none of the four locations.
		/// </summary>
		private int				widthOrHeight			= -1;
		private bool			visible					= false;

		/// <summary>
		/// Set only in the constructors. Location, Font and HorizontalAlign serialization compare
		/// against it, while Extent, Visible, Text and Orientation use the current Location.
		/// </summary>
		private TitleLocation	titlePanelDefault		= TitleLocation.Top;
		/// <summary>
		/// Creates a new instance of a TitleAppearance
		/// </summary>
		public TitleAppearance( )
		{

			// Here titlePanel keeps the default TitleLocation value, and SetupDefaults switches on
			// that value.
			this.marginsAppearance = new MarginsAppearance( this, "Margins", margins );

			SetupDefaults( );
		}

		/// <summary>
		/// Creates a new instance of a TitleAppearance for the given component, location and orientation.
		/// </summary>
		public TitleAppearance( IChartComponent component, TitleLocation location, TextOrientation orientation ) : base( component )
		{
			// The location must be stored before SetupDefaults, which picks font, text, extent and
			// visibility from it.
			this.titlePanel			= location;
			this.titlePanelDefault	= location;
			this.textOrientation	= orientation;

			// Wraps the Margins object created by the field initializer, under the property name
			// "Margins".
			this.marginsAppearance = new MarginsAppearance( this, "Margins", margins );

			SetupDefaults( );
		}

		/// <summary>
		/// Creates a fresh LabelStyle on each call. For a location outside the four cases, only the
		/// font color is set.
		/// </summary>
		private void SetupDefaults( )
		{
			this.label = new LabelStyle( );
			this.label.FontColor	= DefaultConstants.D_TitleFontColor;
			
			switch ( titlePanel )
			{
				case TitleLocation.Top:
					// Cloned so each title owns its Font and changes to it never reach the shared
					// default.
					this.label.Font			= ( Font )DefaultConstants.D_TitleFont.Clone( );
					this.text				= SR.GetString( "SR_182" );
					this.widthOrHeight		= DefaultConstants.D_TopTitleHeight;
					this.visible			= DefaultConstants.D_TopTitleVisible;
					this.label.Orientation	= DefaultConstants.D_TopTitleOrientation;
					break;
				case TitleLocation.Left:
					this.label.Font			= ( Font )DefaultConstants.D_TitleFont.Clone( );
					this.text				= SR.GetString( "SR_183" );
					this.widthOrHeight		= DefaultConstants.D_LeftTitleWidth;
					this.visible			= DefaultConstants.D_LeftTitleVisible;
					this.label.Orientation	= DefaultConstants.D_LeftTitleOrientation;
					break;
				case TitleLocation.Right:
					this.label.Font			= ( Font )DefaultConstants.D_TitleFont.Clone( );
					this.text				= SR.GetString( "SR_184" );
					this.widthOrHeight		= DefaultConstants.D_RightTitleWidth;
					this.visible			= DefaultConstants.D_RightTitleVisible;
					this.label.Orientation	= DefaultConstants.D_RightTitleOrientation;
					break;
				case TitleLocation.Bottom:
					this.label.Font					= ( Font )DefaultConstants.D_TitleFontFooter.Clone( );
					this.text						= SR.GetString( "SR_185" );
					this.widthOrHeight				= DefaultConstants.D_BottomTitleHeight;
					this.visible					= DefaultConstants.D_BottomTitleVisible;
					this.label.Orientation			= DefaultConstants.D_BottomTitleOrientation;
					// Bottom is the only location given far alignment.
					// ShouldSerializeHorizontalAlign and ResetHorizontalAlign repeat this rule.
					this.label.HorizontalAlign		= StringAlignment.Far ;
					break;
			}


		}

		/// <summary>
		/// Sets the location of the Title and adjusts the text orientation for side titles.
		/// </summary>
		public void SetTitleLocation( TitleLocation location )
		{
			// Changes only the location and, for Left or Right, the label orientation. Top and
			// Bottom keep the current orientation. The Orientation property, extent, text and
			// visibility are untouched, and no update is raised.
			this.titlePanel									= location;

			if ( location == TitleLocation.Right )
			{
				this.label.Orientation						= DefaultConstants.D_RightTitleOrientation;
			}
			else if( location == TitleLocation.Left )
			{
				this.label.Orientation						= DefaultConstants.D_LeftTitleOrientation;
			}
		}

		#region Extent
		/// <summary>
		/// If the Title <see cref="Location"/> is Bottom or Top, Extent is the height of the Title.
		/// For any other Title.<see cref="Location"/>, Extent is the width of the Title.
		/// By default, the units are in pixels (px) and will be adjusted to the displayed size of the chart.
		/// </summary>
		/// <seealso cref="Visible"/>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_133")]
		public int Extent
		{
			get
			{
				return this.widthOrHeight;
			}
			set
			{
				// The allowed range is 0 to D_TitleExtentMax, and the field changes only if
				// validation returns.
				ValidatePropertyInt("Extent", value, 0, DefaultConstants.D_TitleExtentMax );

				this.widthOrHeight = value;

				UpdateAll( true, true );
			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeExtent( )
		{
			// Stays 0 for a location outside the four cases, so any nonzero extent is then
			// persisted.
			int		extentDefault	= 0;

			switch ( titlePanel )
			{
				case TitleLocation.Top:
					extentDefault = DefaultConstants.D_TopTitleHeight;
					break;
				case TitleLocation.Left:
					extentDefault = DefaultConstants.D_LeftTitleWidth;
					break;
				case TitleLocation.Right:
					extentDefault = DefaultConstants.D_RightTitleWidth;
					break;
				case TitleLocation.Bottom:
					extentDefault = DefaultConstants.D_BottomTitleHeight;
					break;
			}

			// Compared with the default for the current Location, so moving a title to another
			// side changes whether its extent counts as set.
			return ( Extent != extentDefault );
		}

		/// <summary>
		/// Resets the Extent of the Title to it's default value.
		/// If the Title <see cref="Location"/> is Bottom or Top, Extent is the 
		/// height of the Title. For any other Title.<see cref="Location"/>, 
		/// Extent is the width of the Title.
		/// By default, the units are in pixels and will be adjusted to the displayed 
		/// size of the chart.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetExtent( )
		{
			int		extentDefault	= 0;

			switch ( titlePanel )
			{
				case TitleLocation.Top:
					extentDefault = DefaultConstants.D_TopTitleHeight;
					break;
				case TitleLocation.Left:
					extentDefault = DefaultConstants.D_LeftTitleWidth;
					break;
				case TitleLocation.Right:
					extentDefault = DefaultConstants.D_RightTitleWidth;
					break;
				case TitleLocation.Bottom:
					extentDefault = DefaultConstants.D_BottomTitleHeight;
					break;
			}

			// Assigned through the setter, so the default is validated and an update is raised.
			Extent = extentDefault;
		}
		#endregion

		#region Visible

		/// <summary>
		/// Determines whether the Title is displayed or not. A value of true causes Title to display; 
		/// a value of false causes the Title to not display and the space allocated for the Title is used 
		/// by the Chart.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_134")]
		public bool Visible
		{
			get
			{
				return this.visible;
			}
			set
			{
				this.visible = value;

				UpdateAll( true, true );
			}
		}


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeVisible( )
		{
			// Stays false for a location outside the four cases.
			bool	visibleDefault = false;

			switch ( titlePanel )
			{
				case TitleLocation.Top:
					visibleDefault = DefaultConstants.D_TopTitleVisible;
					break;
				case TitleLocation.Left:
					visibleDefault = DefaultConstants.D_LeftTitleVisible;
					break;
				case TitleLocation.Right:
					visibleDefault = DefaultConstants.D_RightTitleVisible;
					break;
				case TitleLocation.Bottom:
					visibleDefault = DefaultConstants.D_BottomTitleVisible;
					break;
			}

			return ( Visible != visibleDefault );
		}

		/// <summary>
		/// Resets the Visibility of the Title to it's default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetVisible( )
		{
			bool	visibleDefault = false;

			switch ( titlePanel )
			{
				case TitleLocation.Top:
					visibleDefault = DefaultConstants.D_TopTitleVisible;
					break;
				case TitleLocation.Left:
					visibleDefault = DefaultConstants.D_LeftTitleVisible;
					break;
				case TitleLocation.Right:
					visibleDefault = DefaultConstants.D_RightTitleVisible;
					break;
				case TitleLocation.Bottom:
					visibleDefault = DefaultConstants.D_BottomTitleVisible;
					break;
			}

			Visible = visibleDefault;
		}

		#endregion

		#region Text
		/// <summary>
		/// Specifies the text to be displayed in Title. 
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_135")]
		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				this.text = value;

				UpdateAll( false, true );
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeText( )
		{
			string		textDefault = "";

			switch ( titlePanel )
			{
				case TitleLocation.Top:
					textDefault = SR.GetString( "SR_182" );
					break;
				case TitleLocation.Left:
					textDefault = SR.GetString( "SR_183" );
					break;
				case TitleLocation.Right:
					textDefault = SR.GetString( "SR_184" );
					break;
				case TitleLocation.Bottom:
					textDefault = SR.GetString( "SR_185" );
					break;
			}

			// An ordinal value comparison against the localized default for the current Location.
			// Text equal to that default is not persisted.
			return ( Text != textDefault );
		}

		/// <summary>
		/// Resets the Text of the Title to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetText( )
		{
			string	textDefault	= "";

			switch ( titlePanel )
			{
				case TitleLocation.Top:
					textDefault = SR.GetString( "SR_182" );
					break;
				case TitleLocation.Left:
					textDefault = SR.GetString( "SR_183" );
					break;
				case TitleLocation.Right:
					textDefault = SR.GetString( "SR_184" );
					break;
				case TitleLocation.Bottom:
					textDefault = SR.GetString( "SR_185" );
					break;
			}

			Text = textDefault;
		}
		#endregion

		#region Margins

		/// <summary>
		/// Specifies the Margins of the Text within the Title. 
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_136")]
		[TypeConverter( typeof (ExpandableObjectConverter) )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[PersistenceMode( PersistenceMode.InnerProperty )]
		public MarginsAppearance Margins
		{
			get
			{
				return this.marginsAppearance;
			}
			set
			{
				this.marginsAppearance = value;

				// Binds the assigned object to this title and the "Margins" property name, as the
				// constructors do for the initial one.
				this.marginsAppearance.SetParentAppearance( this );
				this.marginsAppearance.SetParentProperty( "Margins" );

				UpdateAll( true, true );
			}
		}
		#endregion

		#region Font
		/// <summary>
		/// Specifies the font used to display the text in Title. 
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_137")]
		public Font Font
		{
			get
			{
				return this.label.Font;
			}
			set
			{
				// The Font is stored as passed, not cloned, so the caller's instance is shared
				// with the label.
				this.label.Font = value;

				UpdateAll( false, true );
			}
		}


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeFont( )
		{
			// Uses the location given at construction, not the current Location.
			if ( titlePanelDefault == TitleLocation.Bottom )
			{
				// Font.Equals compares font attributes rather than references, so a clone of the
				// default counts as unchanged.
				return ( !this.Font.Equals( DefaultConstants.D_TitleFontFooter ) );
			}
			else
			{
				return ( !this.Font.Equals( DefaultConstants.D_TitleFont ) );
			}
		}

		/// <summary>
		/// Resets the Font of the Title to it's default value based on it's <see cref="Location"/>.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetFont( )
		{
			if ( titlePanelDefault == TitleLocation.Bottom )
			{
				// Assigns the shared default Font object itself, whereas SetupDefaults assigns a
				// clone.
				this.Font = DefaultConstants.D_TitleFontFooter;
			}
			else
			{
				this.Font = DefaultConstants.D_TitleFont;
			}
		}
		#endregion

		#region FontColor
		/// <summary>
		/// Specifies the font color in a RGBA format. If no alpha component is specified, this value will be overriden by the AlphaLevel value.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_138")]
		public Color FontColor
		{
			get
			{
				return this.label.FontColor;
			}
			set
			{
				this.label.FontColor = value;

				UpdateAll( false, true );
			}
		}


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeFontColor( )
		{
			// Color equality also compares the name. A named color and the same ARGB value built
			// with FromArgb therefore count as different.
			return ( FontColor != DefaultConstants.D_TitleFontColor );
		}

		/// <summary>
		/// Resets the FontColor of the Title to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetFontColor( )
		{
			FontColor = DefaultConstants.D_TitleFontColor;
		}
		#endregion

		#region WrapText
		/// <summary>
		/// Set to true to break one text label into multiple lines, in order to fit text to multiple lines.
		/// </summary>
		[NotifyParentProperty( true)]
		[LocalizedDescription("SR_139")]
		public bool WrapText
		{
			get
			{
				return this.label.WrapText;
			}
			set
			{
				this.label.WrapText = value;

				UpdateAll( false, true );
			}
		}


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeWrapText( )
		{
			return ( WrapText != DefaultConstants.D_TextWrapText );
		}

		/// <summary>
		/// Resets WrapText of the Title to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetWrapText( )
		{
			WrapText = DefaultConstants.D_TextWrapText;
		}
		#endregion

		#region HorizontalAlign
		/// <summary>
		/// HorizontalAlign gets/set the horizontal alignment of text within the Title. 
		/// </summary>
		[NotifyParentProperty( true)]
		[LocalizedDescription("SR_140")]
		public StringAlignment HorizontalAlign
		{
			get
			{
				return this.label.HorizontalAlign;
			}
			set
			{
				this.label.HorizontalAlign = value;

				UpdateAll( false, true );
			}
		}


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeHorizontalAlign( )
		{
			// Far is the default only for titles constructed at Bottom; every other title uses
			// D_TextHorizontalAlign.
			if ( titlePanelDefault == TitleLocation.Bottom )
			{
				return ( this.HorizontalAlign != StringAlignment.Far );
			}
			else
			{
				return ( this.HorizontalAlign != DefaultConstants.D_TextHorizontalAlign );
			}
		}

		/// <summary>
		/// Resets the HorizontalAlign of the Label to it's default value based on it's <see cref="Location"/>.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetHorizontalAlign( )
		{
			if ( titlePanelDefault == TitleLocation.Bottom )
			{
				this.HorizontalAlign = StringAlignment.Far;
			}
			else
			{
				this.HorizontalAlign = DefaultConstants.D_TextHorizontalAlign;
			}
		}
		#endregion

		#region VerticalAlign
		/// <summary>
		/// VerticalAlign gets/sets the vertical alignment of text within the Title.
		/// </summary>
		[NotifyParentProperty( true )]
		[LocalizedDescription("SR_141")]
		public StringAlignment VerticalAlign
		{
			get
			{
				return this.label.VerticalAlign;
			}
			set
			{
				this.label.VerticalAlign = value;

				UpdateAll( false, true );
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeVerticalAlign( )
		{
			return ( VerticalAlign != DefaultConstants.D_TextVerticalAlign );
		}

		/// <summary>
		/// Resets VerticalAlign of the Title to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetVerticalAlign( )
		{
			VerticalAlign = DefaultConstants.D_TextVerticalAlign;
		}
		#endregion

		#region FontSizeBestFit

		[LocalizedDescription("SR_144")]
		[NotifyParentProperty( true )]
		public bool FontSizeBestFit
		{
			get
			{
				return this.label.FontSizeBestFit;
			}
			set
			{
				this.label.FontSizeBestFit = value;

				UpdateAll( false, true );
			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeFontSizeBestFit( )
		{
			return ( FontSizeBestFit != DefaultConstants.D_TextFontSizeBestFit );
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetFontSizeBestFit( )
		{
			FontSizeBestFit = DefaultConstants.D_TextFontSizeBestFit;
		}

		#endregion

		/// <summary>
		/// Gets the Orientation for the Title
		/// </summary>
		public TextOrientation  GetTextOrientation( )
		{
			// Returns the label's orientation, which SetupDefaults and SetTitleLocation set. It
			// can differ from the Orientation property, which keeps its own field.
			return this.label.Orientation;
		}

		/// <summary>
		/// Returns a string representation of TitleAppeareance.
		/// </summary>
		public override string ToString( )
		{
			// Hidden titles show the localized SR_18 string instead of their text.
			if ( visible == false )
				return SR.GetString( "SR_18" );

			// May be null if Text was set to null.
			return text;
		}

		#region Location 
		/// <summary>
		/// Determines the location in the chart that the title will be displayed. 
		/// </summary>
		[LocalizedDescription("SR_145")]
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		[NotifyParentProperty( true )]
		public TitleLocation Location
		{
			get
			{
				return this.titlePanel;
			}
			set
			{
				// Unlike SetTitleLocation, this neither adjusts the label orientation nor raises
				// an update.
				this.titlePanel			= value;

			}
		}

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLocation( )
		{
			return ( titlePanel != titlePanelDefault );
		}

		/// <summary>
		/// Resets the Location of the Title to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetLocation( )
		{
			// Restores the location given at construction; the parameterless constructor uses Top.
			titlePanel			= titlePanelDefault;

		}
		#endregion

		/// <summary>
		/// Determines whether there are any properties that need to be serialized.
		/// If there are not any properties that need to be serialized, the entire object will not be serialized.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public bool ShouldSerialize( )
		{
			// Evaluation stops at the first property that reports a change. Margins is not part of
			// this check.
			return	ShouldSerializeExtent( )				||
					ShouldSerializeFont( )					||
					ShouldSerializeFontColor( )				||
					ShouldSerializeFontSizeBestFit( )		||
					ShouldSerializeHorizontalAlign( )		||
					ShouldSerializeLocation( )				||
					ShouldSerializeText( )					||
					ShouldSerializeVerticalAlign( )			||
					ShouldSerializeVisible( )				||
					ShouldSerializeWrapText( )				||
					ShouldSerializeOrientation( );

		}

		#region Orientation
		/// <summary>
		/// Orientation specifies the orientation of the text, either vertical, or horizontal.
		/// </summary>
		[LocalizedDescription("SR_30")]
		[NotifyParentProperty( true )]
		public TextOrientation Orientation
		{
			get
			{
				return this.textOrientation;
			}
			set
			{
				this.textOrientation = value;
				// Passes true first, like Extent and Visible, whereas the text and font setters
				// pass false.
				UpdateAll( true , true );
			}
		}


		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		protected bool ShouldSerializeOrientation( )
		{
			// The default follows the current Location: Left faces left, Right faces right, and
			// Top and Bottom are horizontal. Any other location is never persisted.
			if ( this.Location == TitleLocation.Left )
			{
				return ( this.textOrientation != TextOrientation.VerticalLeftFacing );
			}
			if ( this.Location == TitleLocation.Right )
			{
				return ( this.textOrientation != TextOrientation.VerticalRightFacing );
			}
			if ( this.Location == TitleLocation.Top || this.Location == TitleLocation.Bottom )
			{
				return ( this.textOrientation != TextOrientation.Horizontal );
			}

			return ( false );
		}

		/// <summary>
		/// Resets the Orientation of the Title to it's default value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public void ResetOrientation( )
		{
		}
		#endregion
	}
}
