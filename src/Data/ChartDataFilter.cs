using System.Collections;

namespace Infragistics.UltraChart.Data
{
	/// <summary>
	/// The chart's data, as the data appearance sees it.
	/// </summary>
	public interface IChartData
	{
		void SetUseRowLabels(bool useRowLabels);
		void SetRowLabelsColumn(int column);
	}

	/// <summary>
	/// Chart data whose columns can be left out.
	/// </summary>
	public interface IChartDataFilter
	{
		void IncludeColumn(int column, bool include);
	}

	/// <summary>
	/// A filter over the chart's data: it hands the row-label settings on to the data it wraps,
	/// and keeps the excluded columns and the row and column labels that replace the data's own.
	/// </summary>
	public class ChartDataFilter : IChartData, IChartDataFilter
	{
		private readonly IChartData data;
		private readonly ArrayList excludedColumns = new ArrayList();
		private string[] rowLabels;
		private string[] columnLabels;

		public ChartDataFilter(IChartData data)
		{
			this.data = data;
		}

		public void SetUseRowLabels(bool useRowLabels)
		{
			data.SetUseRowLabels(useRowLabels);
		}

		public void SetRowLabelsColumn(int column)
		{
			data.SetRowLabelsColumn(column);
		}

		public void IncludeColumn(int column, bool include)
		{
			excludedColumns.Remove(column);
			if (!include)
				excludedColumns.Add(column);
		}

		public bool IsColumnExcluded(int column)
		{
			return excludedColumns.Contains(column);
		}

		public void SetRowLabels(string[] labels)
		{
			rowLabels = labels;
		}

		public string[] GetRowLabels()
		{
			return rowLabels;
		}

		public void SetColumnLabels(string[] labels)
		{
			columnLabels = labels;
		}

		public string[] GetColumnLabels()
		{
			return columnLabels;
		}
	}
}
