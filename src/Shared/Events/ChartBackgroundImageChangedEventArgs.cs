using System;

namespace Infragistics.UltraChart.Shared.Events
{
	/// <summary>
	/// The argument carries no data about the new image.
	/// </summary>
	public delegate void ChartBackgroundImageChangedEventHandler(object sender, ChartBackgroundImageChangedEventArgs e);

	/// <summary>
	/// Sent when the chart's background image changes.
	/// </summary>
	public class ChartBackgroundImageChangedEventArgs : EventArgs
	{
	}


}
