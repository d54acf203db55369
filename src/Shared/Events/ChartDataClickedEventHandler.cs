/*
 * Handler signature for a click on chart data, carrying ChartDataEventArgs.
 */
namespace Infragistics.UltraChart.Shared.Events
{
	public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);

}
