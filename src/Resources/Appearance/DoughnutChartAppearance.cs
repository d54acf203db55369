using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance for Doughnut Charts
	/// </summary>
	public class DoughnutChartAppearance : PieChartAppearance
	{
		private int innerRadius = DefaultConstants.D_DoughnutChartInnerRadius;

		public DoughnutChartAppearance(): base()
		{
			
		}

		public DoughnutChartAppearance(IChartComponent component) : base(component)
		{
		}

		/// <summary>
		/// Gets or sets the inner radius of the doughnut.
		/// </summary>
		
		[
			LocalizedDescription("SR_108"),
			NotifyParentProperty(true)
		]
		public int InnerRadius
		{
			get { return innerRadius; }
			set {

				// The value is checked by ValidatePropertyInt against the range 25 to 75 before
				// the field is written. The default comes from DefaultConstants and is what
				// ShouldSerializeInnerRadius treats as unchanged.
				this.ValidatePropertyInt("InnerRadius", value, 25, 75);
				innerRadius = value;
				this.UpdateAll(false,true);

			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeInnerRadius()
		{
			return this.innerRadius != DefaultConstants.D_DoughnutChartInnerRadius;
		}

		/// <summary>
		/// Resets InnerRadius to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetInnerRadius()
		{
			this.InnerRadius = DefaultConstants.D_DoughnutChartInnerRadius;
		}

	}
}
