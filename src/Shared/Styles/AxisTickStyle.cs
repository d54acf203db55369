namespace Infragistics.UltraChart.Shared.Styles
{	
	/// <summary>
	/// AxisTickStyles - Used to determine the type of interval to be calculated and displayed.
	/// </summary>
	public enum AxisTickStyle
	{
		/// <summary>
		/// DataInterval is zero, so it is the default of an unassigned field.
		/// </summary>
		DataInterval,
		Percentage
	}
}
