/*
 * Handler signature for hovering over a data item, given its ChartDataEventArgs.
 */
namespace Infragistics.UltraChart.Shared.Events
{
	public delegate void DataItemOverEventHandler(object sender, ChartDataEventArgs e);
}
