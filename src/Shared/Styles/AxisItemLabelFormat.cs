namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// AxisItemLabelFormats -- Used to affect the axis label format.
	/// </summary>
	public enum AxisItemLabelFormat
	{
		None,
		ItemLabel,
		DataValue,
		Label_and_Data,
		/// <summary>
		/// Values are implicit, so adding a member before Custom changes Custom's number.
		/// </summary>
		Custom
	}
}
