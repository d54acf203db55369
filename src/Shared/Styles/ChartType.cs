namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// ChartTypes -- Used to determine the type of chart to be drawn.
	/// </summary>
	public enum ChartType
	{
		/// <summary>
		/// Values are implicit positions, so reordering or inserting members changes stored
		/// numbers. New types belong at the end.
		/// </summary>
		ColumnChart,	
		BarChart,		
		AreaChart,		
		LineChart,		
		PieChart,		
		BubbleChart,
		ScatterChart,	
		HeatMapChart,	
		BarChart3D,		
		ColumnChart3D,	
		AreaChart3D,	
		LineChart3D,	
		HeatMapChart3D,
		PieChart3D,		
		CandleChart,	
		StackBarChart,	
		StackColumnChart,
		Stack3DColumnChart,
		Stack3DBarChart,
		RadarChart,
		DoughnutChart,
        SplineChart,
        SplineAreaChart,
        ColumnLineChart,
        ScatterLineChart,
        StepLineChart,
        StepAreaChart

    }
}
