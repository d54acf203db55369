namespace Infragistics.UltraChart.Resources.Appearance
{
	using System.ComponentModel;
	using System.Web.UI;
	using System.Drawing.Design;
	using Infragistics.UltraChart.Shared.Styles;
	using Infragistics.UltraChart.Resources;
	

	// Added RenderQuality property to the HeatMap appearance.
	//
	
	public class HeatMapChartAppearance : ChartTypeAppearance
	{
		private int numSubsets;
		private HeatMapRenderQuality renderQuality = DefaultConstants.D_HeatMapRenderQuality;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public HeatMapChartAppearance()
		{
			// Field initializers run before any constructor body, so chartTextAppearance already
			// exists here. The back-reference ties the collection to this appearance. This
			// constructor does not set numSubsets, so it keeps its zero default until
			// RenderQuality is assigned.
			this.chartTextAppearance.cApp = this;
		}

		public HeatMapChartAppearance(IChartComponent component) : base(component)
		{
			// numSubsets is the underlying integer of the RenderQuality enum value. It must stay
			// in step with renderQuality, which already holds its default because field
			// initializers run first.
			this.numSubsets = (int)this.renderQuality;
			this.chartTextAppearance.cApp = this;
		}

		private NullHandling nullHandling = DefaultConstants.D_NullHandler;

		/// <summary>
		/// Gets or sets the value indicating how to handle null values.
		/// </summary>
		[LocalizedDescription("SR_212")]
		[NotifyParentProperty(true)]
		public NullHandling NullHandling
		{
			get
			{
				return nullHandling;
			}
			set
			{
				nullHandling = value;
				UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns true or false to indicate whether the null handling value should be serialized.
		/// </summary>
		/// <returns>True if the property needs to be serialized.</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeNullHandling()
		{
			return nullHandling != DefaultConstants.D_NullHandler;
		}

		/// <summary>
		/// Resets the value of this property to default value.
		/// </summary>   
		[EditorBrowsable(EditorBrowsableState.Never)] //hides property in VB.Net
		public void ResetNullHandling()
		{
			NullHandling = DefaultConstants.D_NullHandler;
		}

		[LocalizedDescription("SR_83")]
		[NotifyParentProperty(true)]
		public HeatMapRenderQuality RenderQuality
		{
			get
			{
				return renderQuality;
			}
			set
			{
				renderQuality = value;
				// Recompute numSubsets before UpdateAll so that any redraw reads the subset count
				// for the new quality.
				this.numSubsets = (int)this.renderQuality;
				this.UpdateAll(false, true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeRenderQuality()
		{
			return renderQuality != DefaultConstants.D_HeatMapRenderQuality;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRenderQuality( ) 
		{
			// Goes through the property so that numSubsets and UpdateAll follow the reset.
			this.RenderQuality = DefaultConstants.D_HeatMapRenderQuality;
		}

		#region ChartText

		private ChartTextCollection chartTextAppearance = new ChartTextCollection();

		[NotifyParentProperty(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ChartTextCollection ChartText
		{
			get
			{
				return chartTextAppearance;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeChartText()
		{
			// An empty collection counts as the default, so only a non-empty one is serialized.
			return this.chartTextAppearance.Count > 0;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetChartText()
		{
			// The collection is replaced rather than cleared. The new instance has no owner yet,
			// so cApp must be set before UpdateAll runs.
			this.chartTextAppearance = new ChartTextCollection();
			this.chartTextAppearance.cApp = this;
			UpdateAll(false, true);
		}

		#endregion //ChartText	

		#region ShouldSerialize

		/// <summary>
		/// Determines if the property should be serialized by the Property Grid that is displaying the properties of this instance
		/// </summary>
		/// <returns>True is the Property needs to be serialized</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// The parent uses this to decide whether the whole appearance is serialized. Every new
			// ShouldSerializeX method must be added to this chain.
			return ShouldSerializeRenderQuality( )
				|| ShouldSerializeNullHandling( )
				|| ShouldSerializeChartText();
		}

		#endregion //ShouldSerialize
	}
}
