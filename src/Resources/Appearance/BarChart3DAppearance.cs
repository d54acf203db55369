/*
 * Adds bar spacing and null handling settings to ChartTypeAppearance, each with a ShouldSerialize
 * and Reset pair measured against DefaultConstants; both setters end with UpdateAll(false, true),
 * and ShouldSerialize reports whether either value differs from its default.
 */
using System.ComponentModel;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	#region Class BarChart3DAppearance

	public class BarChart3DAppearance : ChartTypeAppearance
	{
		public BarChart3DAppearance() : base()
		{}
		public BarChart3DAppearance(IChartComponent component) : base(component)
		{}

		#region BarSpacing
		[LocalizedDescription("SR_36"), NotifyParentProperty(true)]
		public int BarSpacing
		{
			get
			{
				return bar_spacing;
			}
			set
			{
				// The value is checked against the range 0 to D_BarColumnInterSpacingMax before
				// the field is assigned.
				ValidatePropertyInt("BarSpacing", value, 0, DefaultConstants.D_BarColumnInterSpacingMax);
				bar_spacing = value;
				UpdateAll(false, true);
			}
		}
		protected bool ShouldSerializeBarSpacing()
		{
			return bar_spacing != DefaultConstants.D_BarColumnInterSpacing;
		}
		public void ResetBarSpacing()
		{
			BarSpacing = DefaultConstants.D_BarColumnInterSpacing;
		}		
		#endregion BarSpacing

		#region NullHandling
		[NotifyParentProperty(true)]
		[LocalizedDescription("TBD")]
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

		#region Variables
		private int			bar_spacing			= DefaultConstants.D_BarColumnInterSpacing;
		private NullHandling nullHandling = DefaultConstants.D_NullHandler;
		#endregion
		#region ShouldSerialize
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerialize()
		{
			// Evaluation stops at the first setting that differs from its default.
			return (ShouldSerializeBarSpacing()||
				ShouldSerializeNullHandling());
						
		}
		#endregion ShouldSerialize
	}	
	#endregion Class BarChart3DAppearance
}
