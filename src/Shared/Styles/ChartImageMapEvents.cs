namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Mouse events handled by the chart image map.
	/// </summary>
	public enum ChartImageMapEvents
	{
		/// <summary>
		/// Unlike InteractionEvent, this enum has no down or up members. Its values are implicit, 0
		/// to 2.
		/// </summary>
		MouseOver,
		MouseOut,
		MouseClicked
	}
}
