/*
 * Identifies one of six axes: primary and secondary X, Y and Z.
 */
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum AxisNumber 
	{
		X_Axis,
		Y_Axis,
		Z_Axis,
		X2_Axis,
		Y2_Axis,
        Z2_Axis
    }
}
