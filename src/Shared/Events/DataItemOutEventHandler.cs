/*
 * Handler signature for leaving a data item, given its ChartDataEventArgs.
 */
namespace Infragistics.UltraChart.Shared.Events
{
	public delegate void DataItemOutEventHandler(object sender, ChartDataEventArgs e);
}
