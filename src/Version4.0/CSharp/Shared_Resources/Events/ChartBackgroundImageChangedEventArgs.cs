namespace Infragistics.UltraChart.Shared.Events
{
	public delegate void ChartBackgroundImageChangedEventHandler(object sender, ChartBackgroundImageChangedEventArgs e);


}
