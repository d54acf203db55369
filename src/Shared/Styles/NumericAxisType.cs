namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// NumericAxisType -- type of axis the numeric data should be treated as.
	/// </summary>
	public enum NumericAxisType
	{
		/// <summary>
		/// Linear is zero and therefore the default.
		/// </summary>
		Linear,
		Logarithmic
	}
}
