using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance parameters for a time axis
	/// </summary>
	public class TimeAxisAppearance : ChartTypeAppearance
	{
		#region Members

		/// <summary>
		/// This constant is also the reset target and the serialization baseline, so all three uses
		/// must name the same value.
		/// </summary>
		private RulerGenre timeAxisStyle = DefaultConstants.D_DateRulerGenre;

		#endregion
		#region Constructors

		/// <summary>
		/// Creates a new TimeAxisAppearance object that is not attached to any chart.
		/// </summary>
		public TimeAxisAppearance() : base()
		{
		}


		/// <summary>
		/// Creates a new instance of the time axis appearance
		/// </summary>
		public TimeAxisAppearance(IChartComponent component) : base(component)
		{
		}

		#endregion

		#region TimeAxisStyle

		/// <summary>
		/// Determines how chart determines and labels time measurements across the X-axis.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		public RulerGenre TimeAxisStyle
		{
			set
			{
				this.timeAxisStyle = value;
				this.UpdateAll(false, true);
			}
			get
			{
				return this.timeAxisStyle;
			}
		}

		/// <summary>
		/// Returns true if TimeAxisStyle has been set to a non-default value
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeTimeAxisStyle()
		{
			// Compares through the property getter against the same default the field starts with.
			return (this.TimeAxisStyle != DefaultConstants.D_DateRulerGenre);
		}

		/// <summary>
		/// Resets the TimeAxisStyle back to its default value
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetTimeAxisStyle() 
		{
			this.TimeAxisStyle = DefaultConstants.D_DateRulerGenre;
		}
		#endregion
		#region ShouldSerialize

		/// <summary>
		/// Returns true if the TimeAxisAppearance has been set to a non-default value
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// TimeAxisStyle is the only property, so the whole appearance is serialized exactly
			// when it differs from the default.
			return ShouldSerializeTimeAxisStyle();
		}
		#endregion
	}
}
