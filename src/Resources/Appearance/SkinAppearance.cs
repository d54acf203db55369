namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Specifies the <see cref="PaintElement"/> to be used for the various elements of the chart
	/// </summary>
	public class SkinAppearance : ChartAppearance
	{
		#region Members

		private PaintElement[] _PaintElement;
		/// <summary>
		/// Defaults to true. Only a false value is persisted; see ShouldSerializeApplyRowWise.
		/// </summary>
		private bool _ApplyRowWise = true;

		#endregion

		#region Constructor

		/// <summary>
		/// Creates an instance of a skin appearance
		/// </summary>
		public SkinAppearance() 
		{
		}

		/// <summary>
		/// Creates an instance of a skin appearance
		/// </summary>
		public SkinAppearance(IChartComponent component) : base(component)
		{
		}

		#endregion 

		#region Properties

		/// <summary>
		/// Determines how paint elements are applied to the chart
		/// </summary>
		public bool ApplyRowWise
		{
			set
			{ 
				this._ApplyRowWise = value; 
			}
			get
			{ 
				return _ApplyRowWise; 
			}
		}
		
		/// <summary>
		/// Returns true if any of the skin appearance properties have been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeApplyRowWise()
		{
			// True means the value differs from the default of true, so only false is written.
			return !_ApplyRowWise;
		}

		/// <summary>
		/// Resets the skin appearance properties to their default settings
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetApplyRowWise()
		{
			_ApplyRowWise = true;
		}

		/// <summary>
		/// The array of <see cref="PaintElement"/> used to specify the appearance for the elements of the chart
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public PaintElement[] PaintElement
		{
			set
			{ 
				this._PaintElement = value;
				// The array reference is kept as passed. Changing its elements later does not
				// raise this update; assign a new array to trigger one.
				UpdateAll(false, true);
			}
			get
			{ 
				return this._PaintElement; 
			}
		}
		
		/// <summary>
		/// Returns true if any of the skin appearance properties have been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                protected bool ShouldSerializePaintElement()
		{
			return _PaintElement != null;
		}

		/// <summary>
		/// Resets the skin appearance properties to their default settings
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
                public void ResetPaintElement()
		{
			// Clears through the setter, so a reset also raises UpdateAll.
			PaintElement = null;
		}
		#endregion

		#region ShouldSerialize
		/// <summary>
		/// Returns true if any of the skin appearance properties have been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// Any one persisted property makes the whole skin appearance serializable.
			return (ShouldSerializeApplyRowWise() || ShouldSerializePaintElement());
		}
		#endregion
	}
}
