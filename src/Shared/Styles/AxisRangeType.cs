namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// AxisRanges -- Used for how the data range is calculated.
	/// </summary>
	public enum AxisRangeType 
	{
		/// <summary>
		/// Automatic is zero, so an unassigned field holds Automatic.
		/// </summary>
		Automatic,
		Custom
	}
}
