namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Display Style for a Tooltip.
	/// </summary>
	public enum TooltipDisplay 
	{
		/// <summary>
		/// Never is the default value. TooltipStyle below likewise defaults to None.
		/// </summary>
		Never,
		MouseMove,
		MouseClick
	}
	/// <summary>
	/// The type of string produced in a tooltip TooltipDataEventArgs.
	/// </summary>
	public enum TooltipStyle 
	{
		None,
		DataValue,
		LabelPlusDataValue,
		RowColumnPlusDataValue,
		Custom
	}
}
