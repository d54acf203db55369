using System;

namespace Infragistics.UltraChart.Shared.Styles
{

	/// <summary>
	/// ColorModel -- Used to affect the color of the within the chart image.
	/// </summary>
	public enum ColorModels 
	{
		/// <summary>
		/// LinearRange is zero and therefore the default.
		/// </summary>
		LinearRange,
		LinearRandom,
		PureRandom,
		Wireframe,
		CustomLinear,
		CustomRandom,		
		CustomSkin 
	}

	/// <summary>
	/// The way that the component applies a color model over a given dataset.
	/// Example: the component can go up with the color model (aka Increasing), go
	/// down (Decreasing), oscillate between colors (Oscillating), or pick colors
	/// randomly (Random).
	/// </summary>
	public enum ColorScaling
	{
	 /// <summary>
	 /// None is zero. The trailing comma after Random is legal and adds no member.
	 /// </summary>
	 None,
	 Increasing,
	 Decreasing,
	 Oscillating,
	 Random,
	}
}
