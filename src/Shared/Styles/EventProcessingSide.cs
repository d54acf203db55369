namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// DrillDownEventSides -- Used to specify which side the DrillDown event should
	///		be processed(Server or Client)
	/// </summary>
	public enum EventProcessingSide 
	{	ClientSide, ServerSide}
}
