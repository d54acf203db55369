namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Title Locations -- Used to determine the location of a title.
	/// </summary>
	public enum TitleLocation 
	{
		/// <summary>
		/// This uses the same order as LegendLocation, but the two enums are separate types.
		/// </summary>
		Top, 
		Left, 
		Right, 
		Bottom
	}
}
