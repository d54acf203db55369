namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// AxisSeriesLabelFormat -- Used to affect the axis series label format.
	/// </summary>
	public enum AxisSeriesLabelFormat
	{
		/// <summary>
		/// None is zero and therefore the default value.
		/// </summary>
		None,
		SeriesLabel,
		Custom
	}
}
