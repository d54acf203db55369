/*
 * Mouse interaction kinds, and the handler signature that receives one together with its mouse
 * arguments.
 */
using System.Windows.Forms;

namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// InteractionEvent.
	/// </summary>
		public enum InteractionEvent
	{
		None = 0,
		MouseOver = 32,
		MouseOut = 64,
		MouseClick = 1024,
		MouseDown = 128,
		MouseUp = 2048,
		/// <summary>
		/// Value is 384, so it also carries the 128 bit of MouseDown.
		/// </summary>
		MouseDrag = 128 | 256,
		MouseWheel = 512
	}
	/// <summary>
	/// Interaction Handler.
	/// </summary>
	public delegate object InteractionHandler(object sender, InteractionEvent ie, MouseEventArgs e);
}
