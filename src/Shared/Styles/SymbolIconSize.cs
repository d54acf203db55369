/*
 * Symbol sizes with explicit values 5, 11 and 17; Auto is -1.
 */
namespace Infragistics.UltraChart.Shared.Styles
{
    public enum SymbolIconSize
    {
        Auto = -1,
        Small = 5,
        Medium = 11,
        Large = 17
    }
}
