using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Identifies the data item, by row and column, that a drill element is fired by.
	/// </summary>
	public struct DrillDownID
	{
		private readonly int row;
		private readonly int column;

		public DrillDownID(int row, int column)
		{
			this.row = row;
			this.column = column;
		}

		public int Row { get { return row; } }
		public int Column { get { return column; } }
	}

	/// <summary>
	/// One drill-down step: the data item that fires it, and the chart type and data source it leads to.
	/// </summary>
	public class DrillElement
	{
		/// <summary>
		/// The data item that fires this step.
		/// </summary>
		public DrillDownID ID { get; set; }

		/// <summary>
		/// Called, when set, with the item and the new chart type and data source as the step is taken.
		/// </summary>
		public IDrillDown DrillDown { get; set; }

		/// <summary>
		/// The chart type shown after this step.
		/// </summary>
		public ChartType ChartType { get; set; }

		/// <summary>
		/// The data source shown after this step.
		/// </summary>
		public object DataSource { get; set; }
	}
}
