namespace Infragistics.UltraChart.Resources.Appearance
{
	using Infragistics.UltraChart.Shared.Styles;

	/// <summary>
	/// Appearance parameters for the spline area chart.
	/// </summary>
	public class SplineAreaChartAppearance : AreaChartAppearance
	{
		#region Members

		/// <summary>
		/// Uses the same default constant as the other spline appearances, so their Reset and
		/// ShouldSerialize methods agree.
		/// </summary>
		private float splineTension	= DefaultConstants.D_SplineChartSplineTension;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new instance of the spline area chart appearance
		/// </summary>
		public SplineAreaChartAppearance() : base()
		{}

		/// <summary>
		/// Creates a new instance of the spline area chart appearance
		/// </summary>
		public SplineAreaChartAppearance(IChartComponent component) : base(component)
		{}

		#endregion

		#region SplineTension

		/// <summary>
		/// Determines the spline tension, the larger the number more erratic the line will become.
		/// </summary>
		[LocalizedDescription("SR_213")]
		[System.ComponentModel.NotifyParentProperty(true)]
		public float SplineTension
		{
			get 
			{
				return this.splineTension;
			}
			set 
			{
				// The range is 0.0 to 0.5, and the field changes only if validation returns.
				ValidatePropertyDouble("SplineTension", value,
					0.0, 0.5);
				this.splineTension = value;
				// Only UpdateAll is raised here, with no parent property notification as in
				// SplineAppearance.
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// Returns true if SplineTension has been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeSplineTension()
		{			
			return (this.splineTension != DefaultConstants.D_SplineChartSplineTension);
		}

		/// <summary>
		/// Resets the SplineTension back to default value
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void	ResetSplineTension()
		{
			this.SplineTension = DefaultConstants.D_SplineChartSplineTension;
		}

		#endregion
		#region ShouldSerialize

		/// <summary>
		/// Returns true if any of the spline area chart properties have been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public new bool ShouldSerialize()
		{
			// The new modifier hides the base method. A caller holding an AreaChartAppearance
			// reference gets a result that ignores the tension.
			return ((base.ShouldSerialize()) || ShouldSerializeSplineTension());
		}
		#endregion

	}
}
