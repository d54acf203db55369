namespace Infragistics.UltraChart.Shared.Styles
{
	///<summary>
	/// Enumeration of the possible values for painting an area.
	///</summary>
	///<remarks>
	///<p class="body">
	/// Enable this feature with the UseAdvancedPaint boolean.
	///</p>
	///<p class="body">
	/// In addition to simply specifying the treatment type, one may also 
	/// manipulate a general alpha for the treatment, a gradient style,
	/// and a fill hatch style.
	///</p>
	///<p class="body">
	/// The best way to design a treatment is to simply specify the desired
	/// treatment type and experiment with the various ancillary objects which allow
	/// additional manipulation.
	///</p>
	///</remarks>
	public enum PaintElementType
	{
		/// <summary>
		/// Values are distinct bits and skip 0x04. Without a Flags attribute, a combined value
		/// prints as a number.
		/// </summary>
		None		= 0,
		SolidFill  	= 0x01,
		Image		= 0x02,
		Hatch		= 0x08,
		Gradient	= 0x10,
		CustomBrush = 0x20
	}
}
