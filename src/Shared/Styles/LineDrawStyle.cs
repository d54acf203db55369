namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Enumeration of the common GDI+ DrawStyle enumeration values.
	/// </summary>
	///<remarks>
	/// <p class="body">These names have been set up to map exactly to a subset of
	/// the GDI+ enum. For more information on rendering using these brushes,
	/// please see the GDI+ help documentation.
	/// </p>
	///</remarks>
	public enum LineDrawStyle
	{
		Solid,
		Dash,
		DashDot,
		DashDotDot,
		/// <summary>
		/// Dot is 4 here but comes before DashDot in GDI+ DashStyle, so map by name rather than
		/// casting.
		/// </summary>
		Dot
	}
}
