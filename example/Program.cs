/*
 * Builds a chart, sets a range of its appearance settings and prints what results: chart-type
 * options, titles and legend, axis labels, colours and brushes, bound data with a filtered column,
 * tooltips, and one drill-down step and back. Later sections build on earlier ones. The sales
 * table bound in the data section supplies the value printed for the tooltip item, and that item's
 * row and column also identify the drill-down step. With --grid on the command line, the chart is
 * then shown in a PropertyGrid window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using UltraChart.StandIn;

namespace UltraChart.Example
{
	// Drives the appearance classes through the stand-in chart, as a program that uses the chart would.
	public static class Program
	{
		public static void Main(string[] args)
		{
			StandInChart chart = new StandInChart();
			chart.Size = new Size(400, 300);

			// Chart-type settings.
			chart.SetProperty("ChartType", ChartType.ColumnChart);
			Console.WriteLine("Chart type: " + chart.ChartType);
			chart.ColumnChart.SeriesSpacing = 4;
			chart.PieChart.StartAngle = 90;
			chart.PieChart.BreakSlice(2, true);
			chart.SplineChart.SplineTension = 0.4f;
			chart.ColumnLineChart.Line = null;
			chart.BubbleChart.BubbleShape = BubbleShape.Square;
			chart.CandleChart.WickColor = Color.DimGray;
			chart.HeatMapChart.RenderQuality = HeatMapRenderQuality.HighQuality;
			chart.StackChart.StackStyle = StackStyle.Complete;
			chart.Transform3D.XRotation = 45f;
			chart.ScatterChart.Icon = SymbolIcon.Diamond;
			// ResetThickness goes through the Thickness setter, so the default 2 is checked
			// against 0 to 20 and the change reaches the chart. Afterwards the thickness equals
			// its default and counts as unchanged for ShouldSerialize.
			chart.LineChart.ResetThickness();
			Try(() => chart.DoughnutChart.InnerRadius = 90);
			Console.WriteLine("Changed from their defaults: bubble {0}, candle {1}, heat map {2}, stack {3}, 3-D view {4}, scatter {5}, line {6}",
				chart.BubbleChart.ShouldSerialize(), chart.CandleChart.ShouldSerialize(), chart.HeatMapChart.ShouldSerialize(),
				chart.StackChart.ShouldSerialize(), chart.Transform3D.ShouldSerialize(), chart.ScatterChart.ShouldSerialize(), chart.LineChart.ShouldSerialize());
			Console.WriteLine("Column line chart: column series spacing {0}, new line thickness {1}; broken pie slices: {2}",
				chart.ColumnLineChart.Column.SeriesSpacing, chart.ColumnLineChart.Line.Thickness, chart.PieChart.GetOnlyExplicitlyBrokenSlices().Count);

			// Titles, legend and border.
			chart.TitleTop.Text = "Sales by quarter";
			chart.Legend.Visible = true;
			chart.Legend.Location = LegendLocation.Bottom;
			// Printing DefaultConstants.D_LegendMargins.Left beside this margin shows whether the
			// assignment changed only the legend or also the shared default object, which static
			// readonly does not protect from change.
			chart.Legend.Margins.Left = 20;
			Try(() => chart.Legend.SpanPercentage = 150);
			chart.Border.Thickness = 0;
			Console.WriteLine("Top title: {0}; left title: {1} ({2} px); legend: {3}, left margin {4} (default {5}); border: {6}",
				chart.TitleTop, chart.TitleLeft.Text, chart.TitleLeft.Extent, chart.Legend, chart.Legend.Margins.Left,
				DefaultConstants.D_LegendMargins.Left, chart.Border);
			// Appearance changes reach the chart through ChartAppearance.UpdateAll. It calls
			// ResizeAll, Invalidate with LayerLevelCache, or both, and then OnAppearanceChanged,
			// unless updates are suppressed or no chart is attached.
			Console.WriteLine("Reached the chart: {0} resizes, {1} invalidations ({2}), {3} changes",
				chart.ResizeCount, chart.InvalidateCount, chart.LastCacheLevel, chart.AppearanceChangedCount);

			// Axis labels: attached to the chart as the chart's axis attaches them.
			AxisLabelAppearance labels = new AxisLabelAppearance();
			// Without a component, UpdateAll returns before telling the chart anything about the
			// label changes.
			labels.SetComponent(chart);
			labels.ResetItemFormat();
			// ChartAxisFormatSource gives the X axis of a column chart the ItemLabel preset,
			// {ItemLabel}, while bar charts swap the axes and give their X axis DataValue,
			// {DataValue:0.##}.
			Console.Write("X axis labels of a {0}: {1}", chart.ChartType, labels.ItemFormatString);
			chart.ChartType = ChartType.BarChart;
			// Reset again after the type change, so the second value printed belongs to the bar
			// chart.
			labels.ResetItemFormat();
			Console.Write(", of a {0}: {1}", chart.ChartType, labels.ItemFormatString);
			labels.ItemFormatString = "{ItemLabel} ({DataValue:0.0})";
			Console.WriteLine(", custom: {0} = {1}", labels.ItemFormatString, labels.ItemFormat);
			chart.ChartType = ChartType.ColumnChart;

			// Colours and paint elements.
			chart.ColorModel.ModelStyle = ColorModels.CustomLinear;
			chart.ColorModel.Scaling = ColorScaling.Increasing;
			chart.ColorModel.CustomPalette = new Color[] { Color.FromName("#FF8000"), Color.FromName("#336699") };
			Color first = chart.ColorModel.CustomPalette[0];
			Console.WriteLine("Colours: {0}; palette starts with RGB {1},{2},{3}", chart.ColorModel, first.R, first.G, first.B);
			PaintElement pe = new PaintElement(Color.Orange, Color.White, GradientStyle.Horizontal);
			using (Brush brush = PaintElement.GetBrush(pe, new Rectangle(0, 0, 120, 40)))
				Console.Write("Brush for a {0} paint element: {1}", pe.ElementType, brush.GetType().Name);
			pe.FillGradientStyle = GradientStyle.None;
			pe.Hatch = FillHatchStyle.DiagonalCross;
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddEllipse(0, 0, 60, 60);
				using (Brush brush = PaintElement.GetBrush(pe, path))
					Console.WriteLine("; for a {0} one: {1} ({2})", pe.ElementType, brush.GetType().Name, ((HatchBrush)brush).HatchStyle);
			}

			// Data binding and filtering.
			DataTable sales = new DataTable("Sales");
			sales.Columns.Add("Region", typeof(string));
			sales.Columns.Add("Q1", typeof(double));
			sales.Columns.Add("Q2", typeof(double));
			sales.Columns.Add("Q3", typeof(double));
			sales.Rows.Add("North", 12.5, 14.0, 9.5);
			sales.Rows.Add("South", 8.0, 11.5, 13.0);
			sales.Rows.Add("West", 10.0, 7.5, 12.0);
			chart.Data.DataSource = sales;
			// The columns are Region 0, Q1 1 and Q2 2, so the check below asks the filter about
			// index 2. ChartDataFilter.IncludeColumn removes an index before adding it back, so an
			// index is listed at most once.
			chart.Data.IncludeColumn("Q2", false);
			// The count is taken before the row is added, so the comparison printed below is true
			// only if adding the row made the chart lay out again.
			int resizes = chart.ResizeCount;
			sales.Rows.Add("East", 9.0, 9.5, 10.0);
			Console.WriteLine("Bound {0} with {1} rows; column 2 (Q2) excluded: {2}; the added row reached the chart: {3}",
				chart.Data, sales.Rows.Count, chart.DataFilter.IsColumnExcluded(2), chart.ResizeCount > resizes);

			// Web tooltips.
			chart.Tooltips.Format = TooltipStyle.LabelPlusDataValue;
			Console.WriteLine("Tooltips: {0}, format {1}", chart.Tooltips, chart.Tooltips.FormatString);
			// The point lies inside the 400 by 300 size set at the start. The row and column
			// returned are used directly as indices into the sales table.
			ChartDataEventArgs item = chart.Tooltips.GetChartInfoFromPoint(250, 100);
			Console.WriteLine("Under (250, 100): row {0}, column {1} = {2}", item.DataRow, item.DataColumn, sales.Rows[item.DataRow][item.DataColumn]);

			// Drill-down.
			DataTable detail = new DataTable("SouthQ2");
			detail.Columns.Add("Month", typeof(string));
			detail.Columns.Add("Sales", typeof(double));
			detail.Rows.Add("Apr", 4.0);
			detail.Rows.Add("May", 5.5);
			detail.Rows.Add("Jun", 2.0);
			DrillElement step = new DrillElement();
			// The ID holds the row and column of the item found under the point, so this step
			// belongs to that data item.
			step.ID = new DrillDownID(item.DataRow, item.DataColumn);
			step.ChartType = ChartType.PieChart;
			step.DataSource = detail;
			chart.DrillDown.DrillElements = new DrillElement[] { step };
			chart.DrillDown.DrillDownHandler(chart, item);
			Console.WriteLine("Drilled into row {0}, column {1}: {2} of {3}, depth {4}",
				item.DataRow, item.DataColumn, chart.ChartType, chart.Data, chart.DrillDown.Depth);
			chart.DrillDown.DrillBack();
			Console.WriteLine("Drilled back: {0} of {1}, depth {2}", chart.ChartType, chart.Data, chart.DrillDown.Depth);

			// Array.IndexOf returns -1 when no argument equals --grid, so the window opens only
			// when asked for.
			if (Array.IndexOf(args, "--grid") >= 0)
			{
				// The chart in a property grid, as a designer shows the real control.
				Form form = new Form();
				form.Text = "UltraChart stand-in";
				form.Size = new Size(520, 720);
				PropertyGrid grid = new PropertyGrid();
				grid.Dock = DockStyle.Fill;
				grid.SelectedObject = chart;
				form.Controls.Add(grid);
				Application.Run(form);
			}
		}

		/// <summary>
		/// Runs one property change and reports an ArgumentOutOfRangeException instead of letting
		/// it end the program; any other exception still propagates.
		/// </summary>
		private static void Try(Action change)
		{
			try
			{
				change();
			}
			catch (ArgumentOutOfRangeException e)
			{
				// Keeps only the first line, which holds the thrower's text, such as
				// ValidatePropertyInt's range message. The lines the exception appends, such as
				// the actual value, are dropped.
				Console.WriteLine("Rejected: " + e.Message.Split('\n')[0]);
			}
		}
	}
}
