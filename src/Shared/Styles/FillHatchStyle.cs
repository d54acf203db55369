namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Enumeration listing the available options for filling an area using a 
	/// hatch pattern.
	/// </summary>	
	///<remarks>
    /// These names have been set up to map exactly to the GDI+ Brushes "HatchStyle"
	/// enum. For more information on rendering using these Brushes, please see the
	/// GDI+ documentation.
	/// </remarks>
	
	public enum FillHatchStyle
	{
		// Specifies the GDI+ default value
		Default				= 0,

		// "None" specifies no hatch. DiagonalCross is also included here,
		// as GDI+ renders it in the same fashion.		
		None				= 1,

		// "Horizontal" is equivelent to GDI+ DarkHorizontal.
		Horizontal,

		// "Vertical" is equivelent to GDI+ DarkVertical.
		Vertical,
		/// <summary>
		/// Default and None shift the numbering, so these values do not equal GDI+ HatchStyle
		/// values. Convert by mapping each member, not by casting.
		/// </summary>
		ForwardDiagonal,
		BackwardDiagonal, 
		LargeGrid,
		DiagonalCross,
		Percent05,
		Percent10,
		Percent20,
		Percent25,
		Percent30,
		Percent40,
		Percent50,
		Percent60,
		Percent70,
		Percent75,
		Percent80,
		Percent90,
		LightDownwardDiagonal,
		LightUpwardDiagonal,
		DarkDownwardDiagonal,
		DarkUpwardDiagonal,
		WideDownwardDiagonal,
		WideUpwardDiagonal,
		LightVertical,
		LightHorizontal,
		NarrowVertical,
		NarrowHorizontal,
		/// <summary>
		/// DarkVertical and DarkHorizontal remain members of their own, separate from Vertical and
		/// Horizontal, even though those two are described above as equivalent to them.
		/// </summary>
		DarkVertical,
		DarkHorizontal,
		DashedDownwardDiagonal,
		DashedUpwardDiagonal,
		DashedHorizontal, 
		DashedVertical, 
		SmallConfetti, 
		LargeConfetti, 
		ZigZag, 
		Wave, 
		DiagonalBrick, 
		HorizontalBrick, 
		Weave, 
		Plaid, 
		Divot, 
		DottedGrid, 
		DottedDiamond,
		Shingle, 
		Trellis, 
		Sphere, 
		SmallGrid, 
		SmallCheckerBoard, 
		LargeCheckerBoard, 
		OutlinedDiamond, 
		SolidDiamond
	}
}
