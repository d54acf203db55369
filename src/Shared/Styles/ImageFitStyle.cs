namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Enumeration listing the options for fitting an image.
	/// </summary>
	public enum ImageFitStyle
	{
		Tiled,
		StretchedFit,
		Centered
	}
}
