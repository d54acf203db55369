/*
 * How null data values are treated: plotted as zero, or omitted.
 */
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum NullHandling 
	{ Zero, DontPlot}
}
