/*
 * Drills into the data at a row and column, given chart type and source.
 */
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources
{
	public interface IDrillDown
	{
        void Drill(int row, int column, ChartType chartType, object dataSource);
	}
}
