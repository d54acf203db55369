namespace Infragistics.UltraChart.Shared.Events
{
	public delegate void BackColorChangedEventHandler(object sender, ChartBackColorChangedEventArgs e);

}
