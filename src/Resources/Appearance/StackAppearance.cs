namespace Infragistics.UltraChart.Resources.Appearance
{
	using Infragistics.UltraChart.Shared.Styles;
		 
	/// <summary>
	/// Appearance parameters for stack appearance
	/// </summary>
	public class StackAppearance : ChartTypeAppearance
	{
		#region Members

		/// <summary>
		/// Starts at the default, so a fresh instance has nothing to persist.
		/// </summary>
		private StackStyle stackStyle = DefaultConstants.D_StackStyle;

		#endregion
		#region Constructors

		/// <summary>
		/// Creates a new StackAppearance object that is not attached to any chart.
		/// </summary>
		public StackAppearance() : base()
		{
		}


		/// <summary>
		/// Creates a new instance of the stack appearance
		/// </summary>
		public StackAppearance(IChartComponent component) : base(component)
		{
		}

		#endregion

		#region StackStyle

		/// <summary>
		/// Determines how stacking values are applied.
		/// </summary>
		public StackStyle StackStyle
		{
			set
			{
				this.stackStyle = value;
				// Any value is stored without validation, then UpdateAll is raised.
				this.UpdateAll(false, true);
			}
			get
			{
				return this.stackStyle;
			}
		}

		/// <summary>
		/// Returns true if StackStyle has been set to a non-default value
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeStackStyle()
		{
			return (this.stackStyle != DefaultConstants.D_StackStyle);
		}

		/// <summary>
		/// Resets the StackStyle back to its default value
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetStackStyle() 
		{
			// Routed through the setter, so resetting also raises UpdateAll.
			this.StackStyle = DefaultConstants.D_StackStyle;
		}
		#endregion
		#region ShouldSerialize

		/// <summary>
		/// Returns true if the StackStyle has been set to a non-default value
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// StackStyle is the only property this class persists.
			return ShouldSerializeStackStyle();
		}
		#endregion
	}
}
