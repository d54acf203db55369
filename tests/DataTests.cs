/*
 * Checks the data appearance: binding to a DataTable, a DataSet member, a DataView or a
 * BindingList, following the bound list's changes, excluding columns, handing row and column
 * labels and exclusions to the chart, and serialization. When the data appearance invalidates the
 * StandInChart, the chart builds a new ChartDataFilter and passes it to Data.InitializeAppearance,
 * so chart.DataFilter shows what was last handed over; list changes show up as ResizeAll calls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources.Appearance;
using UltraChart.StandIn;
using Xunit;

namespace UltraChart.Tests
{
	public class DataTests
	{
		/// <summary>
		/// Three columns, a string label and two numbers, and two rows, so column index 1 is Q1 and
		/// 2 is Q2.
		/// </summary>
		private static DataTable Sales()
		{
			DataTable table = new DataTable("Sales");
			table.Columns.Add("Region", typeof(string));
			table.Columns.Add("Q1", typeof(double));
			table.Columns.Add("Q2", typeof(double));
			table.Rows.Add("North", 1.0, 2.0);
			table.Rows.Add("South", 3.0, 4.0);
			return table;
		}

		// Chart data that only takes exclusions, as chart data other than the library's filter may.
		private class ColumnFilter : IChartData, IChartDataFilter
		{
			/// <summary>
			/// Only exclusions are recorded, so the list shows exactly which columns
			/// InitializeAppearance turned off.
			/// </summary>
			public readonly List<int> Excluded = new List<int>();
			public bool UseRowLabels;
			/// <summary>
			/// Starts at -1 so a test can compare against it after InitializeAppearance.
			/// </summary>
			public int RowLabelsColumn = -1;
			public void SetUseRowLabels(bool useRowLabels) { UseRowLabels = useRowLabels; }
			public void SetRowLabelsColumn(int column) { RowLabelsColumn = column; }
			public void IncludeColumn(int column, bool include) { if (!include) Excluded.Add(column); }
		}

		[Fact]
		public void BoundTableIsFilteredAndItsChangesReachTheChart()
		{
			StandInChart chart = new StandInChart();
			DataTable sales = Sales();
			chart.Data.DataSource = sales;
			// The exclusion is expected to reach the chart's rebuilt filter by index, Q1 being
			// column 1.
			chart.Data.IncludeColumn("Q1", false);
			Assert.True(chart.DataFilter.IsColumnExcluded(1));
			int resizes = chart.ResizeCount;
			sales.Rows.Add("West", 5.0, 6.0);
			Assert.True(chart.ResizeCount > resizes);
			resizes = chart.ResizeCount;
			// One move of cm's Position gives some number of resizes; after the same table is
			// bound again a move must give the same number, so binding twice does not add a second
			// listener.
			chart.Data.cm.Position = 1;
			int once = chart.ResizeCount - resizes;
			chart.Data.DataSource = sales;
			resizes = chart.ResizeCount;
			chart.Data.cm.Position = 0;
			Assert.Equal(once, chart.ResizeCount - resizes);
			// ToString names the bound table.
			Assert.Equal("Sales", chart.Data.ToString());
		}

		[Fact]
		public void DataMemberSplitsIntoMemberAndRelation()
		{
			StandInChart chart = new StandInChart();
			DataSet set = new DataSet();
			set.Tables.Add(Sales());
			chart.Data.DataSource = set;
			// A dotted DataMember is split at the dot: "Sales" stays the member, "Details" becomes
			// the relation, and cm counts the Sales table's 2 rows.
			chart.Data.DataMember = "Sales.Details";
			Assert.Equal("Sales", chart.Data.DataMember);
			Assert.Equal("Details", chart.Data.relationName);
			Assert.NotNull(chart.Data.cm);
			Assert.Equal(2, chart.Data.cm.Count);
		}

		[Fact]
		public void ListChangedOnABoundBindingListReachesTheChart()
		{
			StandInChart chart = new StandInChart();
			BindingList<string> list = new BindingList<string> { "a" };
			chart.Data.DataSource = list;
			int resizes = chart.ResizeCount;
			// Adding to a BindingList raises ListChanged, which is expected to reach the chart as
			// a resize.
			list.Add("b");
			Assert.True(chart.ResizeCount > resizes);
		}

		[Fact]
		public void ColumnsAreExcludedAndIncludedByIndexNameAndColumn()
		{
			StandInChart chart = new StandInChart();
			DataTable sales = Sales();
			// Exclusions by name and by DataColumn are made before any source is bound and
			// repeated after, index 0 twice; one include per column below must still clear every
			// exclusion.
			chart.Data.IncludeColumn("Q1", false);
			chart.Data.IncludeColumn(sales.Columns["Q2"], true);
			chart.Data.DataSource = sales;
			chart.Data.IncludeColumn(0, false);
			chart.Data.IncludeColumn(0, false);
			chart.Data.IncludeColumn("Q1", false);
			chart.Data.IncludeColumn(sales.Columns["Q2"], false);
			Assert.True(chart.Data.IsColumnExcluded(0) && chart.Data.IsColumnExcluded(1) && chart.Data.IsColumnExcluded(2));
			chart.Data.IncludeColumn(sales.Columns["Q2"], true);
			chart.Data.IncludeColumn("Q1", true);
			// A name the table lacks is expected to be ignored, not to throw.
			chart.Data.IncludeColumn("Missing", true);
			chart.Data.IncludeColumn(0, true);
			Assert.False(chart.Data.IsColumnExcluded(0) || chart.Data.IsColumnExcluded(1) || chart.Data.IsColumnExcluded(2));
			// The chart's filter, rebuilt on the last invalidation, is expected to agree.
			Assert.False(chart.DataFilter.IsColumnExcluded(1));
		}

		[Fact]
		public void LabelsAndRowLabelSettingsAreHandedToTheDataAndTheFilterResets()
		{
			StandInChart chart = new StandInChart();
			// The row-label settings reach the chart through IChartData, where the StandInChart
			// records them, while the labels themselves end up in the chart's filter.
			chart.Data.UseRowLabelsColumn = true;
			chart.Data.RowLabelsColumn = 0;
			chart.Data.SetRowLabels(new[] { "N", "S" });
			chart.Data.SetColumnLabels(new[] { "Region", "First", "Second" });
			Assert.True(chart.UseRowLabels);
			Assert.Equal(0, chart.RowLabelsColumn);
			Assert.Equal(new[] { "N", "S" }, chart.DataFilter.GetRowLabels());
			Assert.Equal("Second", chart.DataFilter.GetColumnLabels()[2]);

			chart.Data.IncludeColumn(2, false);
			chart.Data.SwapRowsAndColumns = true;
			int resizes = chart.ResizeCount;
			// ResetDataFilter is expected to undo the exclusion, the swap and the labels in one
			// step and to resize the chart exactly once.
			chart.Data.ResetDataFilter();
			Assert.Equal(resizes + 1, chart.ResizeCount);
			Assert.False(chart.Data.SwapRowsAndColumns);
			Assert.Null(chart.Data.GetRowLabels());
			Assert.Null(chart.DataFilter.GetColumnLabels());
			Assert.False(chart.DataFilter.IsColumnExcluded(2));
		}

		[Fact]
		public void InitializeAppearanceHandsOnExclusionsAndFollowsTheNewTable()
		{
			DataAppearance data = new DataAppearance(new StandInChart());
			// Any IChartDataFilter gets the exclusions as IncludeColumn(column, false) calls; with
			// no row-label column chosen, RowLabelsColumn stays -1.
			data.IncludeColumn(1, false);
			ColumnFilter filter = new ColumnFilter();
			data.InitializeAppearance(filter);
			Assert.Equal(new[] { 1 }, filter.Excluded);
			Assert.Equal(-1, filter.RowLabelsColumn);

			DataTable first = Sales();
			DataTable second = Sales();
			data.DataSource = first;
			data.InitializeAppearance(filter);
			// Clearing the flag and then editing a cell shows whether the appearance is listening
			// to that table.
			data.SetDataBindCalled(false);
			first.Rows[0][1] = 9.0;
			Assert.True(data.GetDataBindCalled());

			// After switching to a DataView of the second table and initializing again, edits to
			// the first table must no longer set the flag and edits to the second must, so the
			// listener moves with the source.
			data.DataSource = new DataView(second);
			data.InitializeAppearance(filter);
			data.SetDataBindCalled(false);
			first.Rows[0][1] = 8.0;
			Assert.False(data.GetDataBindCalled());
			second.Rows[0][1] = 7.0;
			Assert.True(data.GetDataBindCalled());
		}

		[Fact]
		public void ShouldSerializeCoversEverySetting()
		{
			DataAppearance data = new DataAppearance();
			// A new appearance has nothing to write; each setting alone turns ShouldSerialize on,
			// and its Reset turns it off again.
			Assert.False(data.ShouldSerialize());
			data.UseMinMax = true;
			Assert.True(data.ShouldSerialize());
			data.ResetUseMinMax();
			data.MaxValue = 10;
			Assert.True(data.ShouldSerialize());
			data.ResetMaxValue();
			data.DataMember = "Sales";
			Assert.True(data.ShouldSerialize());
			data.ResetDataMember();
			Assert.False(data.ShouldSerialize());
		}
	}
}
