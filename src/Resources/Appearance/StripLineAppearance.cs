namespace Infragistics.UltraChart.Resources.Appearance
{
	using System;
	using System.Drawing.Drawing2D;
	using Infragistics.UltraChart.Shared.Styles;
		 
	/// <summary>
	/// Object that renders axis stripes.
	/// </summary>
	public class StripLineAppearance : AppearanceHelper
	{
		#region Private variables

			private PaintElement pe;

			private bool visible		= DefaultConstants.D_StripLineVisibility;			
			private int	interval		= DefaultConstants.D_StripLineInterval;

			private static DefaultPaintElement defaultPE = new DefaultPaintElement( 255, 255, DefaultConstants.D_StripLineStrokeOpacity, DefaultConstants.D_StripLineStrokeWidth, DefaultConstants.D_StripLineStroke, false, DefaultConstants.D_StripLineStartColor, DefaultConstants.D_StripLineEndColor, WrapMode.Tile, FillHatchStyle.None, DefaultConstants.D_StripLineGradient, PaintElementType.SolidFill );

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the StripLineAppearance class
		/// </summary>
		public StripLineAppearance()
		{
			initPaintElement();
		}

		/// <summary>
		/// Creates a new instance of the StripLineAppearance class
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="property"></param>
		internal StripLineAppearance(ChartAppearance parent, string property) : base(parent, property)
		{
			initPaintElement();
		}

			private void initPaintElement()
			{
				// Each instance owns a separate PaintElement registered under the property name
				// "PE". Both constructors must call this, since ShouldSerializePE and ResetPE use
				// the field without a null check.
				pe = new PaintElement(this, "PE");
			}

		#endregion

		#region Public properties
        
		#region Visible

			/// <summary>
			/// Enables or disables rendering of strip lines.
			/// </summary>
			[LocalizedDescription("SR_218")]
			[System.ComponentModel.NotifyParentProperty(true)]
			public bool Visible
			{
				get { return visible; }
				set 
				{ 
					visible = value;
					UpdateParentProperty();
				}
			}

			/// <summary>
			/// Should serialize stripVisibility
			/// </summary>
			protected bool ShouldSerializeVisible() 
			{ 
				// Returns the value itself rather than comparing it with D_StripLineVisibility, so
				// visibility is persisted whenever it is true.
				return (visible);
			}

			/// <summary>
			/// Reset stripVisibility
			/// </summary>
			public void ResetVisible() 
			{ 
				Visible = DefaultConstants.D_StripLineVisibility; 
			}

		#endregion
		#region Interval

			/// <summary>
			/// Determines how often ultrachart will process and render the strip line appearances.
			/// </summary>
			[LocalizedDescription("SR_219")]
			[System.ComponentModel.NotifyParentProperty(true)]
			public int Interval
			{
				get { return interval; }
				set
				{
					// Interval must be at least 1, and the field changes only if validation
					// returns.
					ValidatePropertyInt("Interval", value, 1, int.MaxValue);
					interval = value;
					UpdateParentProperty();
				}
			}

			/// <summary>
			/// Should serialize stripInterval
			/// </summary>
			protected bool ShouldSerializeInterval() 
			{ 
				return (interval != DefaultConstants.D_StripLineInterval);
			}

			/// <summary>
			/// Reset stripInterval
			/// </summary>
			public void ResetInterval() 
			{
				Interval = DefaultConstants.D_StripLineInterval; 
			}
		#endregion
		#region PE

			/// <summary>
			/// Determines the opacity, stroke, and strokeWidth for the strip.
			/// </summary>
			[System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
			[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
			[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
			[System.ComponentModel.NotifyParentProperty(true)]
			[LocalizedDescription("SR_220")]
			public PaintElement PE
			{
				set 
				{
					this.pe = value;

					// Only UpdateParentProperty is raised; no setter in this class calls
					// UpdateAll.
					UpdateParentProperty();
				}
				get 
				{
					return this.pe;
				}
			}

			/// <summary>
			/// Should serialize stripPaintElement
			/// </summary>
			protected bool ShouldSerializePE() 
			{ 
				// Delegates to the element, so PE is persisted only when the element itself
				// reports something to serialize.
				return this.pe.ShouldSerialize( );
			}

			/// <summary>
			/// Reset stripPaintElement
			/// </summary>
			public void ResetPE() 
			{
				// Resets the existing element instead of assigning a new one, so references to PE
				// held elsewhere see the change.
				this.pe.ResetAll( );
			}
		#endregion

		#endregion

		#region ShouldSerialize

			/// <summary>
			/// returns whether any of the properties should be serialized
			/// </summary>
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public bool ShouldSerialize()
			{
				return (ShouldSerializePE() || ShouldSerializeVisible() || ShouldSerializeInterval());
			}

			/// <summary>
			/// Overide of ToString
			/// </summary>
			/// <returns>Returns a textual representation of the object</returns>
			public override string ToString()
			{
				// Yields "(StripLines Visible)" or "(StripLines Not Visible)".
				return "(StripLines " + ((visible) ? "" : "Not ") + "Visible)";								
			}

		#endregion
	}
}
