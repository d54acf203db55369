/*
 * Handler signature that receives a string message describing the invalid data.
 */
namespace Infragistics.UltraChart.Shared.Events
{
	public delegate void InvalidDataEventHandler(object sender, string invalidMessage );
}
