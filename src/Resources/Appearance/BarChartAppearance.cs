/*
 * Extends the 3D bar settings with series spacing and a collection of chart text entries, and
 * redeclares null handling with its own field. The ChartTextCollection holds a back reference in
 * cApp, which both constructors and ResetChartText set to this instance. Field initializers run
 * before the constructor bodies, so the collection already exists when they assign cApp.
 */
using System.ComponentModel;
using System.Web.UI;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region Class BarChartAppearance

	public class BarChartAppearance : BarChart3DAppearance
	{

		public BarChartAppearance() : base()
		{
			chartTextAppearance.cApp = this;
		}
		public BarChartAppearance(IChartComponent component) : base(component)
		{
			chartTextAppearance.cApp = this;
		}
		#region Variables		
		/// <summary>
		/// Separate from the nullHandling field of BarChart3DAppearance; the NullHandling property
		/// of this type reads and writes only this one.
		/// </summary>
		private NullHandling nullHandling = DefaultConstants.D_NullHandler;
		private int			series_spacing		= DefaultConstants.D_BarColumnSeriesSpacing;
		private ChartTextCollection chartTextAppearance = new ChartTextCollection();
		#endregion
		#region SeriesSpacing
		[LocalizedDescription("SR_37"), NotifyParentProperty(true)]
		public int SeriesSpacing
		{
			get
			{
				return series_spacing;
			}
			set
			{
				// The range 0 to D_BarColumnSeriesSpacingMax is checked by ValidatePropertyInt
				// before the field changes.
				ValidatePropertyInt("SeriesSpacing", value, 0, DefaultConstants.D_BarColumnSeriesSpacingMax);
				series_spacing = value;
				UpdateAll(false, true);
			}
		}
		protected bool ShouldSerializeSeriesSpacing()
		{
			return series_spacing != DefaultConstants.D_BarColumnSeriesSpacing;
		}
		public void ResetSeriesSpacing()
		{
			SeriesSpacing = DefaultConstants.D_BarColumnSeriesSpacing;
		}		
		#endregion SeriesSpacing
		#region NullHandling
		[LocalizedDescription("TBD")]
		[NotifyParentProperty(true)]
		public NullHandling NullHandling
		{
			get
			{
				return this.nullHandling;
			}
			set
			{
				this.nullHandling = value;
				this.UpdateAll(false,true);
			}
		}
		protected bool ShouldSerializeNullHandling()
		{
			return this.nullHandling != (DefaultConstants.D_NullHandler);
		}
		public void ResetNullHandling()
		{
			this.NullHandling = DefaultConstants.D_NullHandler;
		}		
		#endregion NullHandling

		#region ChartText
		[PersistenceMode(PersistenceMode.InnerProperty)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		public ChartTextCollection ChartText
		{
			// Returns the live collection and has no setter, so designers persist its contents,
			// per the Content visibility, rather than replacing it.
			get
			{
				return this.chartTextAppearance;
			}
		}
		protected bool ShouldSerializeChartText()
		{
			// Written whenever the collection has at least one item; an empty collection counts as
			// the default.
			if (chartTextAppearance.Count>0)
				return true;
			return false;
		}
		public void ResetChartText()
		{
			// The fresh collection needs its cApp set again before UpdateAll runs, since the old
			// back reference belonged to the replaced one.
			chartTextAppearance = new ChartTextCollection();
			chartTextAppearance.cApp = this;
			UpdateAll(false, true);
		}
		#endregion ChartText
		
		#region ShouldSerialize
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerialize()
		{
			// Includes the BarSpacing check from the base type, while the NullHandling check reads
			// this type's own field.
			return (
				ShouldSerializeBarSpacing() ||
				ShouldSerializeSeriesSpacing() ||
				ShouldSerializeNullHandling() ||
				ShouldSerializeChartText()
				);
						
		}
		#endregion ShouldSerialize
	}
	#endregion Class BarChartAppearance
}
