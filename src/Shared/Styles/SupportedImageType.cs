namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	///	Enumeration values for the supported image types.
	/// </summary>
	public enum SupportedImageType { Jpeg, Bmp, Png, Tiff }
}
