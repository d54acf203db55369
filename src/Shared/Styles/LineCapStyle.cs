namespace Infragistics.UltraChart.Shared.Styles
{
/// <summary>
	/// Enumeration of GDI+ LineCapStyles that closely map to standard LineCapStyles 
	/// defined within GDI+.	
	/// </summary>
	///<remarks>
	/// <p class="body">These names have been set up to map exactly to a subset of
	/// the GDI+ LineCap enum. For more information on rendering using these LineCapStyles,
	/// please see the GDI+ help documentation.
	/// </p>
	///<p class="body">
	/// Given the names of the GDI LineCaps it should be noted that the names of the
	/// items within this enumeration which are "Cap" entries is correct, as the 
	/// items are intended to apply to the start and end of the lines, which are 
	/// viewed as capping items.
	/// </p>
	/// <p class="body">
	/// The names of the "Anchor" items may seem non-standard; however, they are,
	/// to exacting specification, the same rendering items as the "Cap" items with 
	/// the same name, one of which has no anchor, the other of which specifies
	/// an "Anchor".
	/// </p>
	///</remarks>
	public enum LineCapStyle
	{
		/// <summary>
		/// The implicit values 0 to 8 do not equal GDI+ LineCap values, so convert by member, not
		/// by cast. NoAnchor is the default.
		/// </summary>
		NoAnchor,
		ArrowAnchor,	
		DiamondAnchor,
		Flat,
		Round,				// Specifies a round cap that ends the line.			
		/// <summary>
		/// Anchor and plain members are interleaved, so they cannot be told apart by value range.
		/// </summary>
		RoundAnchor,
		Square,				// Specifies a square cap that ends in the center of the line.
		SquareAnchor,
		Triangle
	}
}
