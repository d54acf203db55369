/*
 * Labels a change as none (Equal), an addition or a removal.
 */
namespace Infragistics.UltraChart.Resources
{
	public enum Delta
	{
		Equal,
		Add,
		Remove
	}
}
