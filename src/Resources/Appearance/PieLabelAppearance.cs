namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The labels of the slices of a pie chart.
	/// </summary>
	public class PieLabelAppearance : AppearanceHelper
	{
		/// <summary>
		/// Creates pie labels that are not attached to any chart.
		/// </summary>
		public PieLabelAppearance()
		{
		}

		/// <summary>
		/// Creates the pie labels held by the given property of the parent.
		/// </summary>
		public PieLabelAppearance(ChartAppearance parent, string property) : base(parent, property)
		{
		}

		/// <summary>
		/// Returns true if any of the label properties has been set; they have none of their own yet.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			return false;
		}
	}
}
