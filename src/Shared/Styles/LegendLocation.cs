namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// LegendLocations - Used to determine where to place the legend.
	/// </summary>
	public enum LegendLocation 
	{	Top, Left, Right, Bottom}
}
