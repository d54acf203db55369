/*
 * Handler signature for drill-down requests, receiving the chart data arguments.
 */
using Infragistics.UltraChart.Data;

namespace Infragistics.UltraChart.Shared.Events
{
	public delegate void DrillDownEventHandler(object sender, ChartDataEventArgs e);
}
