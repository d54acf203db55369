namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// LabelRenderLocation -- Used to determine which layer the label information
	///		should be created.
	/// </summary>
	public enum LabelRenderLocation 
	{ 
        TitleLayer, 
        GridLayer, 
        ChartLayer, 
        AdornmentLayer, 
        Axis
    }
}
