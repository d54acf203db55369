using System;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Base of every appearance object: it knows the chart it belongs to and tells it about each change.
	/// </summary>
	public abstract class ChartAppearance
	{
		/// <summary>
		/// The chart this appearance belongs to, or null while it is detached.
		/// </summary>
		protected internal IChartComponent component;

		/// <summary>
		/// Set when the appearance changed in a way that needs the chart to recompute what it derives from it.
		/// </summary>
		protected bool dirty;

		private bool noUpdate;

		/// <summary>
		/// Creates an appearance that is not attached to any chart.
		/// </summary>
		protected ChartAppearance()
		{
		}

		/// <summary>
		/// Creates an appearance attached to the given chart.
		/// </summary>
		protected ChartAppearance(IChartComponent component)
		{
			this.component = component;
		}

		/// <summary>
		/// Tells the chart about a change: a new layout when <paramref name="resize"/> is true,
		/// a repaint when <paramref name="invalidate"/> is true. Does nothing while updates are suppressed.
		/// </summary>
		protected internal void UpdateAll(bool resize, bool invalidate)
		{
			if (noUpdate || component == null)
				return;
			if (resize)
				component.ResizeAll();
			if (invalidate)
				component.Invalidate(CacheLevel.LayerLevelCache);
			component.OnAppearanceChanged();
		}

		/// <summary>
		/// Throws an <see cref="ArgumentOutOfRangeException"/> when value lies outside [min, max].
		/// </summary>
		protected void ValidatePropertyInt(string name, int value, int min, int max)
		{
			if (value < min || value > max)
				throw new ArgumentOutOfRangeException(name, value, string.Format("{0} must lie between {1} and {2}.", name, min, max));
		}

		/// <summary>
		/// Throws an <see cref="ArgumentOutOfRangeException"/> when value lies outside [min, max].
		/// </summary>
		protected void ValidatePropertyDouble(string name, double value, double min, double max)
		{
			if (value < min || value > max)
				throw new ArgumentOutOfRangeException(name, value, string.Format("{0} must lie between {1} and {2}.", name, min, max));
		}

		/// <summary>
		/// Returns true while changes are not passed on to the chart.
		/// </summary>
		public bool GetNoUpdate()
		{
			return noUpdate;
		}

		/// <summary>
		/// Suppresses (true) or restores (false) passing changes on to the chart.
		/// </summary>
		public void SetNoUpdate(bool noUpdate)
		{
			this.noUpdate = noUpdate;
		}

		/// <summary>
		/// Attaches this appearance to the given chart.
		/// </summary>
		public void SetComponent(IChartComponent component)
		{
			this.component = component;
		}

		/// <summary>
		/// Marks the appearance as changed, or as up to date.
		/// </summary>
		public void SetDirty(bool dirty)
		{
			this.dirty = dirty;
		}
	}

	/// <summary>
	/// Base of the appearances that hold the settings of one chart type.
	/// </summary>
	public abstract class ChartTypeAppearance : ChartAppearance
	{
		/// <summary>
		/// Creates a chart-type appearance that is not attached to any chart.
		/// </summary>
		protected ChartTypeAppearance()
		{
		}

		/// <summary>
		/// Creates a chart-type appearance attached to the given chart.
		/// </summary>
		protected ChartTypeAppearance(IChartComponent component) : base(component)
		{
		}
	}

	/// <summary>
	/// Base of the sub-objects that live inside a parent appearance under one of its properties.
	/// </summary>
	public abstract class AppearanceHelper : ChartAppearance
	{
		private ChartAppearance parent;
		private string property;

		/// <summary>
		/// Creates a sub-object that has no parent.
		/// </summary>
		protected AppearanceHelper()
		{
		}

		/// <summary>
		/// Creates a sub-object held by the given property of the parent; it belongs to the parent's chart.
		/// </summary>
		protected AppearanceHelper(ChartAppearance parent, string property)
		{
			SetParentAppearance(parent);
			this.property = property;
		}

		/// <summary>
		/// Makes the given appearance this object's parent; the object then belongs to the parent's chart.
		/// </summary>
		public void SetParentAppearance(ChartAppearance parent)
		{
			this.parent = parent;
			if (parent != null)
				component = parent.component;
		}

		/// <summary>
		/// Sets the name of the parent's property that holds this object.
		/// </summary>
		public void SetParentProperty(string property)
		{
			this.property = property;
		}

		/// <summary>
		/// Carries a change of this object up to its parent, and from the top parent to the chart.
		/// </summary>
		protected void UpdateParentProperty()
		{
			AppearanceHelper helper = parent as AppearanceHelper;
			if (helper != null)
				helper.UpdateParentProperty();
			else
				(parent ?? this).UpdateAll(false, true);
		}
	}
}
