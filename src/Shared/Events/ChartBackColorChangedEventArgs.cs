using System;

namespace Infragistics.UltraChart.Shared.Events
{
	/// <summary>
	/// The argument carries no data about the new color.
	/// </summary>
	public delegate void BackColorChangedEventHandler(object sender, ChartBackColorChangedEventArgs e);

	/// <summary>
	/// Sent when the chart's background colour changes.
	/// </summary>
	public class ChartBackColorChangedEventArgs : EventArgs
	{
	}

}
