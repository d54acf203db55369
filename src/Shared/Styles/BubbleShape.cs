namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	///	Enumeration values for Bubble shape.
	/// </summary>
    public enum BubbleShape { Triangle, Circle, Square,InvertedTriangle, Custom}
}
