namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Summary description for CacheLevel.
	/// </summary>
	public enum CacheLevel
	{
		/// <summary>
		/// These values are passed to IChartComponent.Invalidate to choose which cached level to
		/// discard.
		/// </summary>
		SceneGraphLevelCache,
		ImageLevelCache,
		LayerLevelCache,
		AdornmentLayerCache		
	}
}
