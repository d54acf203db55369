using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The default item-label format of each axis of each chart type. Item labels go on the axis
	/// that carries the categories, data values on the value axis; both axes of scatter and bubble
	/// charts carry data values, and charts without axes have no item labels.
	/// </summary>
	public class ChartAxisFormatSource
	{
		/// <summary>
		/// The default item-label format preset for the given axis of the given chart type.
		/// </summary>
		public AxisItemLabelFormat GetItemFormats(ChartType chartType, AxisNumber axis)
		{
			bool xAxis = axis == AxisNumber.X_Axis || axis == AxisNumber.X2_Axis;
			bool yAxis = axis == AxisNumber.Y_Axis || axis == AxisNumber.Y2_Axis;
			switch (chartType)
			{
				case ChartType.PieChart:
				case ChartType.PieChart3D:
				case ChartType.DoughnutChart:
					return AxisItemLabelFormat.None;
				case ChartType.ScatterChart:
				case ChartType.BubbleChart:
				case ChartType.ScatterLineChart:
					return xAxis || yAxis ? AxisItemLabelFormat.DataValue : AxisItemLabelFormat.None;
				case ChartType.BarChart:
				case ChartType.BarChart3D:
				case ChartType.StackBarChart:
				case ChartType.Stack3DBarChart:
					return yAxis ? AxisItemLabelFormat.ItemLabel : xAxis ? AxisItemLabelFormat.DataValue : AxisItemLabelFormat.None;
				default:
					return xAxis ? AxisItemLabelFormat.ItemLabel : yAxis ? AxisItemLabelFormat.DataValue : AxisItemLabelFormat.None;
			}
		}

		/// <summary>
		/// The default item-label format string for the given axis of the given chart type.
		/// </summary>
		public string this[ChartType chartType, AxisNumber axis]
		{
			get { return FormatStringFrom(GetItemFormats(chartType, axis)); }
		}

		/// <summary>
		/// The format string of a preset; empty for None and Custom.
		/// </summary>
		public static string FormatStringFrom(AxisItemLabelFormat format)
		{
			switch (format)
			{
				case AxisItemLabelFormat.ItemLabel:
					return DefaultConstants.D_AxisLabelFormatItem;
				case AxisItemLabelFormat.DataValue:
					return DefaultConstants.D_AxisLabelFormatData;
				case AxisItemLabelFormat.Label_and_Data:
					return DefaultConstants.D_AxisLabelFormatItemData;
				default:
					return string.Empty;
			}
		}
	}
}
