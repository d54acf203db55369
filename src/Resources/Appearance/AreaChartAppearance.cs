namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance parameters for the area chart.
	/// </summary>
	public class AreaChartAppearance : ChartTypeAppearance
	{
		/// <summary>
		/// Creates a new instance of the area chart appearance
		/// </summary>
		public AreaChartAppearance() : base()
		{}

		/// <summary>
		/// Creates a new instance of the area chart appearance
		/// </summary>
		public AreaChartAppearance(IChartComponent component) : base(component)
		{}

		/// <summary>
		/// Returns true if any of the area chart properties have been set; it has none of its own.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return false;
		}
	}
}
