namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Enumeration of the available text orientation options.
	/// </summary>
	public enum TextOrientation
	{
		/// <summary>
		/// VerticalLeftFacing is zero, so an unset value is vertical, not Horizontal.
		/// </summary>
		VerticalLeftFacing,
		VerticalRightFacing,
		Horizontal,
		Custom
	}
}
