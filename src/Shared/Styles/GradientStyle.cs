namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Specifies the possible orientations of a fill gradient.
	/// </summary>
	///<remarks>
	/// <p class="body">
	/// These names map exactly to the GDI+ LinearGradientMode with one addition,
	/// <see cref="Default"/> which indicates the default GDI+ value. For more
	/// information on rendering using these gradients, please see the GDI+
	/// documentation.
	/// </p>
	/// </remarks>
	public enum GradientStyle
	{
		// Specifies the GDI+ default value
		Default = 0,

		// None
		None	= 1,

		// GDI+ LinearGradientMode Vertical
		Vertical,

		// GDI+ LinearGradientMode Horizontal
		Horizontal,

		// GDI+ LinearGradientMode BackwardDiagonal
		BackwardDiagonal,

		// GDI+ LinearGradientMode ForwardDiagonal
		ForwardDiagonal,

		// Both Horizontal and BackwardDiagonal
		HorizontalBump,

		// Both Vertical and ForwardDiagonal
		VerticalBump,

		//Circular Gradient
		Circular,

		//Rectangular Gradient
		Rectangular,

		//Elliptical Gradient
		Elliptical,

		//Raise Gradient
		Raise
	}
}
