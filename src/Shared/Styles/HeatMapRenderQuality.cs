namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Enumeration of the heat map render quality.
	/// </summary>
    public enum HeatMapRenderQuality { LowQuality = 1, MediumQuality = 2, HighQuality = 3, SuperQuality = 4 }
}
