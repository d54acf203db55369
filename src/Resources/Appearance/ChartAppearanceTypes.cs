/*
 * Names the appearance categories, such as border, legend, the four titles, each axis and each
 * chart kind, that IChartComponent.GetChartAppearance takes to select one appearance object.
 */
namespace Infragistics.UltraChart.Resources.Appearance
{
	public enum ChartAppearanceTypes
	{
		Border,
		Legend,

		TitleTop,
		TitleLeft,
		TitleRight,
		TitleBottom,

		Color,
		Tooltip,
		Data,

		AxisX,
		AxisY,
		AxisY2,
		AxisX2,
        AxisZ,
		AxisZ2,

		Bar,
		Column,
		Area,
		Line,
		Pie,
        Bubble,
		Scatter,
		HeatMap,
		HeatMap3D,
		Pie3D,
		Column3D,
		Bar3D,
		View3D,
		Candle,
		Background,
		Axis,
		Radar,
		Stack,
        Doughnut,
        Spline,
        SplineArea,
        ColumnLine,
        ScatterLine,
		Skin,
        Drill,
        TimeAxis
    }
}
