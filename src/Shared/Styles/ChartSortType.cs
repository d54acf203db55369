/*
 * Sort order choice: no sorting, ascending or descending.
 */
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum ChartSortType 
	{
		None,
		Ascending,
		Descending
	}
}
