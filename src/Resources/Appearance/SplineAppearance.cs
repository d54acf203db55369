namespace Infragistics.UltraChart.Resources.Appearance
{
	using Infragistics.UltraChart.Shared.Styles;

	/// <summary>
	/// Spline appearance parameters
	/// </summary>
	public class SplineAppearance : AppearanceHelper
	{
		#region Members

		/// <summary>
		/// Thickness and draw style share the line chart defaults. The matching ShouldSerialize and
		/// Reset methods compare against the same constants.
		/// </summary>
		private int lineThickness = DefaultConstants.D_LineChartLineThickness;
		private LineDrawStyle drawStyle	= DefaultConstants.D_LineChartDrawStyle;
		private float splineTension		= DefaultConstants.D_SplineChartSplineTension;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new SplineAppearance object that is not attached to any chart.
		/// </summary>
		public SplineAppearance():base()
		{
			component	= null;			
		}

		/// <summary>
		/// Creates a new SplineAppearance object that is attached to the chart specified.
		/// </summary>
		/// <param name="chartComponent"></param>
		public SplineAppearance(IChartComponent chartComponent):base()
		{
			component	= chartComponent;			
		}

		/// <summary>
		/// This is the only constructor here that passes a parent appearance and property name to
		/// the base.
		/// </summary>
		internal SplineAppearance(ChartAppearance parent, string property,
			Margins margins) : base(parent, property) 
		{		
			component	= null;
		}

		#endregion

		#region Thickness
		/// <summary>
		/// The spline line thickness
		/// </summary>
		[LocalizedDescription("SR_0")]
		[System.ComponentModel.NotifyParentProperty(true)]
		public int Thickness
		{
			get
			{ 
				return lineThickness; 
			}
			set
			{
				// Validation runs before the field is written, so the stored thickness changes
				// only if validation returns.
				ValidatePropertyInt("Thickness", value, 0, DefaultConstants.D_LineLineThicknessMax);
				lineThickness = value;
				UpdateAll(true, true);
				// Besides UpdateAll, the parent property is notified. SplineChartAppearance and
				// SplineAreaChartAppearance only call UpdateAll.
				UpdateParentProperty();
			}
		}

		/// <summary>
		/// Returns true if thickness has been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeThickness()
		{
			return this.lineThickness != DefaultConstants.D_LineChartLineThickness;
		}

		/// <summary>
		/// Resets the thickness back to default value
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void	ResetThickness()
		{
			// Resetting goes through the setter, so the default is validated and the same
			// notifications fire.
			this.Thickness = DefaultConstants.D_LineChartLineThickness;
		}

		#endregion
		#region Draw Style

		/// <summary>
		/// Determines the draw style of the line.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		[LocalizedDescription("SR_3")]
		public LineDrawStyle DrawStyle
		{
			get 
			{
				return this.drawStyle;
			}
			set 
			{
				this.drawStyle = value;
				this.UpdateAll(true, true);
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Returns true if DrawStyle has been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeDrawStyle()
		{			
			return (this.drawStyle != DefaultConstants.D_LineChartDrawStyle);
		}

		/// <summary>
		/// Resets the DrawStyle back to default value
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void	ResetDrawStyle()
		{
			this.DrawStyle = DefaultConstants.D_LineChartDrawStyle;
		}

		#endregion 
		#region Spline Tension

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
				// Tension must lie between 0.0 and 0.5. The float is widened to double only for
				// the check.
				ValidatePropertyDouble("SplineTension", value,
					0.0, 0.5);
				this.splineTension = value;
				this.UpdateAll(true, true);
				this.UpdateParentProperty();
			}
		}

		/// <summary>
		/// Returns true if SplineTension has been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeSplineTension()
		{			
			// This is an exact float comparison, so a tension set to the default constant is not
			// persisted.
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
		/// Returns true if drawstyle, thickness or spline tension has been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerialize() 
		{
			// Any one changed property is enough to persist the whole object.
			return (ShouldSerializeDrawStyle() ||
				ShouldSerializeThickness() ||
				ShouldSerializeSplineTension());
		}
		#endregion
	}
}
