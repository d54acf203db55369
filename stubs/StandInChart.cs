// Stand-in for the UltraChart chart control, which is not part of this project.
// It hands itself to the appearance classes as IChartComponent, as the real control does, holds one
// appearance of each kind, records each update that reaches it, and draws nothing.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace UltraChart.StandIn
{
	public class StandInChart : UserControl, IChartComponent, IChartData
	{
		public StandInChart()
		{
			Border = new BorderAppearance(this);
			Legend = new LegendAppearance(this);
			TitleTop = new TitleAppearance(this, TitleLocation.Top, TextOrientation.Horizontal);
			TitleLeft = new TitleAppearance(this, TitleLocation.Left, TextOrientation.VerticalLeftFacing);
			TitleRight = new TitleAppearance(this, TitleLocation.Right, TextOrientation.VerticalRightFacing);
			TitleBottom = new TitleAppearance(this, TitleLocation.Bottom, TextOrientation.Horizontal);
			Data = new DataAppearance(this);
			ColorModel = new ColorAppearance(this);
			Tooltips = new WebTooltipAppearance(this);
			DrillDown = new DrillDownAppearance(this);
			BarChart = new BarChartAppearance(this);
			BarChart3D = new BarChart3DAppearance(this);
			ColumnChart = new ColumnChartAppearance(this);
			ColumnChart3D = new ColumnChart3DAppearance(this);
			AreaChart = new AreaChartAppearance(this);
			LineChart = new LineChartAppearance(this);
			PieChart = new PieChartAppearance(this);
			DoughnutChart = new DoughnutChartAppearance(this);
			BubbleChart = new BubbleChartAppearance(this);
			ScatterChart = new ScatterChartAppearance(this);
			HeatMapChart = new HeatMapChartAppearance(this);
			CandleChart = new CandleChartAppearance(this);
			SplineChart = new SplineChartAppearance(this);
			SplineAreaChart = new SplineAreaChartAppearance(this);
			ColumnLineChart = new ColumnLineChartAppearance(this);
			ScatterLineChart = new ScatterLineAppearance(this);
			StackChart = new StackAppearance(this);
			TimeAxis = new TimeAxisAppearance(this);
			Transform3D = new View3DAppearance(this);
		}

		[TypeConverter(typeof(ExpandableObjectConverter))] public BorderAppearance Border { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] public LegendAppearance Legend { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] public TitleAppearance TitleTop { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] public TitleAppearance TitleLeft { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] public TitleAppearance TitleRight { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] public TitleAppearance TitleBottom { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_32")] public DataAppearance Data { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] public ColorAppearance ColorModel { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] public WebTooltipAppearance Tooltips { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] public DrillDownAppearance DrillDown { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public BarChartAppearance BarChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public BarChart3DAppearance BarChart3D { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public ColumnChartAppearance ColumnChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public ColumnChart3DAppearance ColumnChart3D { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public AreaChartAppearance AreaChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public LineChartAppearance LineChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public PieChartAppearance PieChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public DoughnutChartAppearance DoughnutChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public BubbleChartAppearance BubbleChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public ScatterChartAppearance ScatterChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public HeatMapChartAppearance HeatMapChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public CandleChartAppearance CandleChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public SplineChartAppearance SplineChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public SplineAreaChartAppearance SplineAreaChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public ColumnLineChartAppearance ColumnLineChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public ScatterLineAppearance ScatterLineChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public StackAppearance StackChart { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public TimeAxisAppearance TimeAxis { get; private set; }
		[TypeConverter(typeof(ExpandableObjectConverter))] [LocalizedCategory("SR_1")] public View3DAppearance Transform3D { get; private set; }

		public ChartType ChartType { get; set; }

		// What reached the chart.
		public int ResizeCount { get; private set; }
		public int InvalidateCount { get; private set; }
		public CacheLevel LastCacheLevel { get; private set; }
		public int AppearanceChangedCount { get; private set; }
		public int DemoDataResets { get; private set; }
		public bool DataValid { get; private set; }
		public string DataInfo { get; private set; }
		public string[] UserLayerIndex { get; set; }

		// The chart's own data, as the data appearance last initialized it.
		public ChartDataFilter DataFilter { get; private set; }
		public bool UseRowLabels { get; private set; }
		public int RowLabelsColumn { get; private set; }

		public ChartAppearance GetChartAppearance(ChartAppearanceTypes appearanceType)
		{
			switch (appearanceType)
			{
				case ChartAppearanceTypes.Border: return Border;
				case ChartAppearanceTypes.Legend: return Legend;
				case ChartAppearanceTypes.TitleTop: return TitleTop;
				case ChartAppearanceTypes.TitleLeft: return TitleLeft;
				case ChartAppearanceTypes.TitleRight: return TitleRight;
				case ChartAppearanceTypes.TitleBottom: return TitleBottom;
				case ChartAppearanceTypes.Color: return ColorModel;
				case ChartAppearanceTypes.Skin: return ColorModel.Skin;
				case ChartAppearanceTypes.Tooltip: return Tooltips;
				case ChartAppearanceTypes.Data: return Data;
				case ChartAppearanceTypes.Drill: return DrillDown;
				case ChartAppearanceTypes.Bar: return BarChart;
				case ChartAppearanceTypes.Bar3D: return BarChart3D;
				case ChartAppearanceTypes.Column: return ColumnChart;
				case ChartAppearanceTypes.Column3D: return ColumnChart3D;
				case ChartAppearanceTypes.Area: return AreaChart;
				case ChartAppearanceTypes.Line: return LineChart;
				case ChartAppearanceTypes.Pie: return PieChart;
				case ChartAppearanceTypes.Doughnut: return DoughnutChart;
				case ChartAppearanceTypes.Bubble: return BubbleChart;
				case ChartAppearanceTypes.Scatter: return ScatterChart;
				case ChartAppearanceTypes.HeatMap: return HeatMapChart;
				case ChartAppearanceTypes.Candle: return CandleChart;
				case ChartAppearanceTypes.Spline: return SplineChart;
				case ChartAppearanceTypes.SplineArea: return SplineAreaChart;
				case ChartAppearanceTypes.ColumnLine: return ColumnLineChart;
				case ChartAppearanceTypes.ScatterLine: return ScatterLineChart;
				case ChartAppearanceTypes.Stack: return StackChart;
				case ChartAppearanceTypes.TimeAxis: return TimeAxis;
				case ChartAppearanceTypes.View3D: return Transform3D;
				default: return null;
			}
		}

		public void ResizeAll()
		{
			ResizeCount++;
		}

		// A repaint request: the chart reloads its data through the data appearance, and draws nothing.
		public void Invalidate(CacheLevel cacheLevel)
		{
			InvalidateCount++;
			LastCacheLevel = cacheLevel;
			if (Data != null)
			{
				DataFilter = new ChartDataFilter(this);
				Data.InitializeAppearance(DataFilter);
			}
		}

		public void OnAppearanceChanged()
		{
			AppearanceChangedCount++;
		}

		// The client area as a grid with one cell for each row and column of the bound data.
		public ChartDataEventArgs GetChartInfoFromPoint(Point point)
		{
			DataTable table = Data.DataSource as DataTable;
			DataView view = Data.DataSource as DataView;
			int rows = table != null ? table.Rows.Count : view != null ? view.Count : 0;
			int columns = table != null ? table.Columns.Count : view != null ? view.Table.Columns.Count : 0;
			Rectangle area = ClientRectangle;
			if (rows == 0 || columns == 0 || !area.Contains(point))
				return null;
			return new ChartDataEventArgs((point.Y - area.Top) * rows / area.Height, (point.X - area.Left) * columns / area.Width);
		}

		public object GetProperty(string propName)
		{
			return GetType().GetProperty(propName).GetValue(this, null);
		}

		public object SetProperty(string propName, object newValue)
		{
			GetType().GetProperty(propName).SetValue(this, newValue, null);
			return GetProperty(propName);
		}

		public void ResetDemoData()
		{
			DemoDataResets++;
		}

		public bool IsDesignMode()
		{
			return DesignMode;
		}

		public void DataValidity(bool validity, string info)
		{
			DataValid = validity;
			DataInfo = info;
		}

		public object GetComponentInfo()
		{
			return this;
		}

		public void Subscribe(string evtName, EventHandler handler)
		{
			Events.AddHandler(evtName, handler);
		}

		public void SetUseRowLabels(bool useRowLabels)
		{
			UseRowLabels = useRowLabels;
		}

		public void SetRowLabelsColumn(int column)
		{
			RowLabelsColumn = column;
		}
	}
}
