/*
 * Classifies a ruler as either discrete or continuous.
 */
namespace Infragistics.UltraChart.Shared.Styles
{
	public enum RulerGenre 
	{Discrete, Continuous}
}
