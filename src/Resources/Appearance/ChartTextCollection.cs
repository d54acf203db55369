using System.Collections;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// The texts that a chart type draws at chosen places; a change to the collection reaches the chart.
	/// </summary>
	public class ChartTextCollection : CollectionBase
	{
		/// <summary>
		/// The chart-type appearance that owns this collection.
		/// </summary>
		public ChartAppearance cApp;

		/// <summary>
		/// Creates an empty collection.
		/// </summary>
		public ChartTextCollection()
		{
		}

		/// <summary>
		/// Creates an empty collection owned by the given chart-type appearance.
		/// </summary>
		public ChartTextCollection(ChartTypeAppearance owner)
		{
			cApp = owner;
		}

		protected override void OnInsertComplete(int index, object value)
		{
			OnChanged();
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			OnChanged();
		}

		protected override void OnClearComplete()
		{
			OnChanged();
		}

		private void OnChanged()
		{
			if (cApp != null)
				cApp.UpdateAll(false, true);
		}
	}
}
