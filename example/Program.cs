using System;
using System.Data;
using System.Drawing;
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

			chart.SetProperty("ChartType", ChartType.ColumnChart);
			Console.WriteLine("Chart type: " + chart.ChartType);

			chart.ColumnChart.SeriesSpacing = 4;
			chart.Legend.Visible = true;
			chart.Legend.Location = LegendLocation.Bottom;
			chart.TitleTop.Text = "Sales by quarter";
			chart.ColorModel.ModelStyle = ColorModels.CustomLinear;
			try
			{
				chart.DoughnutChart.InnerRadius = 90;
			}
			catch (ArgumentOutOfRangeException e)
			{
				Console.WriteLine("Rejected: " + e.Message.Split('\n')[0]);
			}
			Console.WriteLine("Reached the chart: {0} resizes, {1} invalidations ({2}), {3} changes",
				chart.ResizeCount, chart.InvalidateCount, chart.LastCacheLevel, chart.AppearanceChangedCount);
			Console.WriteLine("Legend: {0}; top title: {1}; colours: {2}", chart.Legend, chart.TitleTop, chart.ColorModel);

			DataTable sales = new DataTable("Sales");
			sales.Columns.Add("Region", typeof(string));
			sales.Columns.Add("Q1", typeof(double));
			sales.Columns.Add("Q2", typeof(double));
			sales.Columns.Add("Q3", typeof(double));
			sales.Rows.Add("North", 12.5, 14.0, 9.5);
			sales.Rows.Add("South", 8.0, 11.5, 13.0);
			sales.Rows.Add("West", 10.0, 7.5, 12.0);
			chart.Data.DataSource = sales;
			chart.Data.IncludeColumn("Q2", false);
			Console.WriteLine("Bound {0} with {1} rows; column 2 (Q2) excluded: {2}",
				chart.Data, sales.Rows.Count, chart.DataFilter.IsColumnExcluded(2));

			PaintElement pe = new PaintElement(Color.Orange, Color.White, GradientStyle.Horizontal);
			using (Brush brush = PaintElement.GetBrush(pe, new Rectangle(0, 0, 120, 40)))
				Console.WriteLine("Brush for a {0} paint element: {1}", pe.ElementType, brush.GetType().Name);

			ChartDataEventArgs item = chart.Tooltips.GetChartInfoFromPoint(250, 160);
			Console.WriteLine("Under (250, 160): row {0}, column {1} = {2}", item.DataRow, item.DataColumn, sales.Rows[item.DataRow][item.DataColumn]);

			DataTable detail = new DataTable("SouthQ2");
			detail.Columns.Add("Month", typeof(string));
			detail.Columns.Add("Sales", typeof(double));
			detail.Rows.Add("Apr", 4.0);
			detail.Rows.Add("May", 5.5);
			detail.Rows.Add("Jun", 2.0);
			DrillElement step = new DrillElement();
			step.ID = new DrillDownID(item.DataRow, item.DataColumn);
			step.ChartType = ChartType.PieChart;
			step.DataSource = detail;
			chart.DrillDown.DrillElements = new DrillElement[] { step };
			chart.DrillDown.DrillDownHandler(chart, item);
			Console.WriteLine("Drilled into row {0}, column {1}: {2} of {3}, depth {4}",
				item.DataRow, item.DataColumn, chart.ChartType, chart.Data, chart.DrillDown.Depth);
			chart.DrillDown.DrillBack();
			Console.WriteLine("Drilled back: {0} of {1}, depth {2}", chart.ChartType, chart.Data, chart.DrillDown.Depth);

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
	}
}
