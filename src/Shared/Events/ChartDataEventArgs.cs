using System;

namespace Infragistics.UltraChart.Shared.Events
{
	/// <summary>
	/// Identifies one data item of the chart, by its row and column in the data.
	/// </summary>
	public class ChartDataEventArgs : EventArgs
	{
		/// <summary>
		/// Fixed at construction, so no handler can change the row or column reported.
		/// </summary>
		private readonly int dataRow;
		private readonly int dataColumn;

		public ChartDataEventArgs(int dataRow, int dataColumn)
		{
			this.dataRow = dataRow;
			this.dataColumn = dataColumn;
		}

		/// <summary>
		/// The row of the data item.
		/// </summary>
		public int DataRow { get { return dataRow; } }

		/// <summary>
		/// The column of the data item.
		/// </summary>
		public int DataColumn { get { return dataColumn; } }
	}
}
