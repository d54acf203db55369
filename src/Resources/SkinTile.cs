namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	///	Enumeration values for skin tiling.
	/// </summary>
	public enum SkinTile { Stretched, TileX, TileY }
}
