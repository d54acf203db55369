/*
 * Selects the text shown on pie labels, from none to custom.
 */
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum PieLabelFormat 
	{
		None,
		PercentValue,
		DataValue,
		ItemLabel,
		Label_and_Percent,
		Custom
	}
}
