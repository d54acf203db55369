/*
 * Checks tooltip hit testing, tooltip format and display settings, and drill-down navigation. The
 * tooltip tests fill a sized chart with a two-row, three-column table and check which data row and
 * column a point maps to. They then check how Format and FormatString drive each other, and which
 * changes invalidate or resize the chart. The drill-down tests pass data events to
 * DrillDownHandler and check the switch to a matching element's chart type and data source, the
 * recorded handler call, and the return path through "Drill.Prev" and DrillBack.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using UltraChart.StandIn;
using Xunit;

namespace UltraChart.Tests
{
	public class TooltipTests
	{
		[Fact]
		public void TooltipFindsTheDataItemUnderAPoint()
		{
			StandInChart chart = new StandInChart();
			chart.Size = new Size(300, 200);
			DataTable table = new DataTable();
			table.Columns.Add("A", typeof(double));
			table.Columns.Add("B", typeof(double));
			table.Columns.Add("C", typeof(double));
			table.Rows.Add(1.0, 2.0, 3.0);
			table.Rows.Add(4.0, 5.0, 6.0);
			chart.Data.DataSource = table;
			// On a 300 by 200 chart with two rows and three columns, point (250, 150) is expected
			// to hit row 1, column 2.
			ChartDataEventArgs item = chart.Tooltips.GetChartInfoFromPoint(250, 150);
			Assert.Equal(1, item.DataRow);
			Assert.Equal(2, item.DataColumn);
			// At x = 300, right on the chart's width, no item is expected.
			Assert.Null(chart.Tooltips.GetChartInfoFromPoint(300, 150));
			// A tooltip appearance with no chart has no data, so no item is found.
			Assert.Null(new WebTooltipAppearance().GetChartInfoFromPoint(10, 10));
		}

		[Fact]
		public void EachStyleGivesItsFormatAndAStringMakesItCustom()
		{
			StandInChart chart = new StandInChart();
			WebTooltipAppearance tooltips = chart.Tooltips;
			tooltips.Format = TooltipStyle.RowColumnPlusDataValue;
			// Choosing a style fills FormatString with that style's preset format.
			Assert.Equal(DefaultConstants.D_TooltipFormatRowColumnPlusData, tooltips.FormatString);
			tooltips.Format = TooltipStyle.LabelPlusDataValue;
			Assert.Equal(DefaultConstants.D_TooltipFormatLabelPlusData, tooltips.FormatString);
			tooltips.Format = TooltipStyle.None;
			Assert.Equal("", tooltips.FormatString);
			// Writing any string switches Format to Custom, and then choosing Custom keeps that
			// string.
			tooltips.FormatString = "{ItemLabel}!";
			Assert.Equal(TooltipStyle.Custom, tooltips.Format);
			tooltips.Format = TooltipStyle.Custom;
			Assert.Equal("{ItemLabel}!", tooltips.FormatString);
			// Each of the five assignments above is expected to invalidate the chart.
			Assert.Equal(5, chart.InvalidateCount);
			Assert.True(tooltips.ShouldSerialize());
			tooltips.ResetFormatString();
			// Resetting falls back to the plain data format, which is the default.
			Assert.Equal(DefaultConstants.D_TooltipFormatData, tooltips.FormatString);
			Assert.False(tooltips.ShouldSerialize());
		}

		[Fact]
		public void DisplayDefaultsFollowTheAutoSettingsAndChangesReachTheChart()
		{
			StandInChart chart = new StandInChart();
			// On a chart the display defaults to MouseMove, but a detached appearance defaults to
			// Never.
			Assert.Equal(TooltipDisplay.MouseMove, chart.Tooltips.Display);
			Assert.Equal("MouseMove", chart.Tooltips.ToString());
			Assert.Equal(TooltipDisplay.Never, new WebTooltipAppearance().Display);
			Assert.Equal("(None)", new WebTooltipAppearance().ToString());
			chart.Tooltips.Display = TooltipDisplay.MouseClick;
			chart.Tooltips.BorderColor = Color.Red;
			chart.Tooltips.EnableFadingEffect = true;
			chart.Tooltips.Padding = 3;
			// Only two invalidations are expected from these four changes.
			Assert.Equal(2, chart.InvalidateCount);
			chart.Tooltips.Font = new System.Web.UI.WebControls.Style { Font = { Bold = true } }.Font;
			// A font change alters the tooltip's size, so it resizes the chart.
			Assert.Equal(1, chart.ResizeCount);
			Assert.True(chart.Tooltips.Font.Bold);
			chart.Tooltips.ResetDisplay();
			chart.Tooltips.ResetBorderColor();
			chart.Tooltips.ResetEnableFadingEffect();
			chart.Tooltips.ResetPadding();
			// The font is still changed, so the tooltips still serialize.
			Assert.True(chart.Tooltips.ShouldSerialize());
			chart.Tooltips.ResetFont();
			Assert.False(chart.Tooltips.ShouldSerialize());
			// Emptying the font names after the reset still counts as default.
			chart.Tooltips.Font.Names = new string[0];
			Assert.False(chart.Tooltips.ShouldSerialize());
		}
	}

	public class DrillDownTests
	{
		/// <summary>
		/// Records each drill call as "row,column,type,table" so a test can compare the calls made.
		/// </summary>
		private class Recorder : IDrillDown
		{
			public readonly List<string> Calls = new List<string>();
			public void Drill(int row, int column, ChartType chartType, object dataSource)
			{
				Calls.Add(row + "," + column + "," + chartType + "," + ((DataTable)dataSource).TableName);
			}
		}

		/// <summary>
		/// Builds a drill element that matches the item at (row, column) and switches to the given
		/// chart type and a new table with the given name.
		/// </summary>
		private static DrillElement Step(int row, int column, ChartType type, string table, IDrillDown drillDown)
		{
			DrillElement step = new DrillElement();
			step.ID = new DrillDownID(row, column);
			step.ChartType = type;
			step.DataSource = new DataTable(table);
			step.DrillDown = drillDown;
			return step;
		}

		[Fact]
		public void DrillingIntoAnItemSwitchesTheChartAndDrillingBackRestoresIt()
		{
			StandInChart chart = new StandInChart();
			DataTable top = new DataTable("Top");
			chart.Data.DataSource = top;
			chart.ChartType = ChartType.ColumnChart;
			Recorder recorder = new Recorder();
			// The first element has no handler; the second matches (1, 2) and reports to the
			// recorder.
			DrillElement[] elements = { Step(0, 1, ChartType.BarChart, "Other", null), Step(1, 2, ChartType.PieChart, "Detail", recorder) };
			Assert.False(chart.DrillDown.Enabled);
			chart.DrillDown.DrillElements = elements;
			// Assigning drill elements turns drilling on.
			Assert.True(chart.DrillDown.Enabled);

			// The event at (1, 2) matches the second element, so its handler runs and the chart
			// takes its type and table.
			chart.DrillDown.DrillDownHandler(chart, new ChartDataEventArgs(1, 2));
			Assert.Equal(new[] { "1,2,PieChart,Detail" }, recorder.Calls);
			Assert.Equal(ChartType.PieChart, chart.ChartType);
			Assert.Equal("Detail", ((DataTable)chart.Data.DataSource).TableName);
			Assert.Equal(1, chart.DrillDown.Depth);

			// New elements are given at depth 1, so the next drill goes one level deeper.
			chart.DrillDown.DrillElements = new DrillElement[] { Step(0, 0, ChartType.LineChart, "Deeper", null) };
			chart.DrillDown.DrillDownHandler(chart, new ChartDataEventArgs(0, 0));
			Assert.Equal(2, chart.DrillDown.Depth);
			// The sender "Drill.Prev" with no event data goes back one level, to the pie chart.
			chart.DrillDown.DrillDownHandler("Drill.Prev", null);
			Assert.Equal(ChartType.PieChart, chart.ChartType);
			Assert.True(chart.DrillDown.DrillBack());
			// Drilling back to the top restores the original table, chart type and elements, which
			// must be saved at each level.
			Assert.Same(top, chart.Data.DataSource);
			Assert.Equal(ChartType.ColumnChart, chart.ChartType);
			Assert.Equal(elements, chart.DrillDown.DrillElements);
			Assert.Equal(0, chart.DrillDown.Depth);
			// At depth 0 there is nothing to go back to, so DrillBack returns false.
			Assert.False(chart.DrillDown.DrillBack());
		}

		[Fact]
		public void UnmatchedItemsAndDisabledDrillingChangeNothing()
		{
			StandInChart chart = new StandInChart();
			chart.DrillDown.DrillElements = new[] { Step(1, 1, ChartType.PieChart, "Detail", null) };
			// (1, 0) does not match the element's ID (1, 1), so nothing changes.
			chart.DrillDown.DrillDownHandler(chart, new ChartDataEventArgs(1, 0));
			Assert.Equal(0, chart.DrillDown.Depth);
			Assert.Null(chart.Data.DataSource);
			chart.DrillDown.Enabled = false;
			// Once disabled, even a matching item is ignored.
			chart.DrillDown.DrillDownHandler(chart, new ChartDataEventArgs(1, 1));
			Assert.Equal(0, chart.DrillDown.Depth);
			Assert.Equal(ChartType.ColumnChart, chart.ChartType);
		}
	}
}
