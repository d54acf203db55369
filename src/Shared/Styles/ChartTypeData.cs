namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// ChartTypeDatas - Used to determine data type for the chart data source.
	/// </summary>
	public enum ChartTypeData 
	{
		/// <summary>
		/// DefaultData is zero, the value of an unassigned field.
		/// </summary>
		DefaultData,  
		ColumnData,      
		LineData,     
		ScatterData
	}
}
