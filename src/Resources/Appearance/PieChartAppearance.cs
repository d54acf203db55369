using System;
using System.ComponentModel;
using System.Collections;
using System.Web.UI;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	///  Appearance for Pie Charts.
	/// </summary>
	public class PieChartAppearance : ChartTypeAppearance
	{
		private PieLabelAppearance labelAppearance;
		private ArrayList breakSlices = new ArrayList();
		private int dataColumnIndex = DefaultConstants.D_PieChartDataColIndex;
		private int startAngle = DefaultConstants.D_PieChartStartAngle;
		private int breakDistancePercentage = DefaultConstants.D_PieChartBreakDistancePercentage;
		private bool breakAllSlices = DefaultConstants.D_PieChartBreakAllSlices;
		private bool breakAlternatingSlices = DefaultConstants.D_PieChartBreakAlternatingSlices;
		private double othersCategoryPercent = DefaultConstants.D_PieChartOthersCategoryPercent;
		private bool breakOthersSlice = DefaultConstants.D_PieChartBreakOthersSlice;
		private int pieThickness = DefaultConstants.D_PieThickness;
		private ChartTextCollection chartTextAppearance = new ChartTextCollection();
		private int radiusFactor=DefaultConstants.PieRadiusFactor;


		public PieChartAppearance()
		{
			this.chartTextAppearance.cApp = this;
			// The label appearance is created with this parent and the "Labels" property name, so
			// its changes reach this appearance. Both constructors must do this, because
			// labelAppearance has no initializer.
			this.labelAppearance = new PieLabelAppearance(this, "Labels");
			
		}

		/// <summary>
		/// Writes the field directly. There is no range check against D_ColumnIndexMax and no
		/// UpdateAll, unlike the ColumnIndex setter.
		/// </summary>
		public void SetDataColumnIndex(int i)
		{
			dataColumnIndex = i;
		}

		public PieChartAppearance(IChartComponent component) : base(component)
		{
			this.chartTextAppearance.cApp = this;
			// Same setup as the parameterless constructor, so Labels and ChartText are always
			// wired to this instance.
			this.labelAppearance = new PieLabelAppearance(this, "Labels");
		}
	


		/// <summary>
		/// Gets or sets the label appearance for the chart.
		/// </summary>
		[
			LocalizedDescription("SR_106"),
			PersistenceMode(PersistenceMode.InnerProperty),
			TypeConverter(typeof(ExpandableObjectConverter)),
			DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content),
			NotifyParentProperty(true)
		]
		public PieLabelAppearance Labels
		{
			get { return this.labelAppearance; }
			set {
				this.labelAppearance = value;
				// An assigned label object is re-parented under "Labels" before UpdateAll, so that
				// its own edits notify this pie appearance.
				this.labelAppearance.SetParentAppearance(this);
				this.labelAppearance.SetParentProperty("Labels");
				this.UpdateAll(false,true);
			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeLabels()
		{
			
			// Delegates to the label appearance, so the labels count as changed only if one of
			// their own properties differs from its default.
			return labelAppearance.ShouldSerialize();
		}


		/// <summary>
		/// Resets Labels to default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLabels()
		{
			// The parameterless label object starts without a parent. The Labels setter attaches
			// it, which is why the reset goes through the property.
			this.Labels = new PieLabelAppearance();
		}


		/// <summary>
		/// Gets or sets the index of column in the DataSource range that the chart will use for
		/// pie values (not used for doughnut charts).
		/// </summary>
		
		[
			LocalizedDescription("SR_107"),
			NotifyParentProperty(true)
		]
		public int ColumnIndex
		{
			get {
				return dataColumnIndex;
			 }
			 set {

				 // Validation runs before the assignment, with D_ColumnIndexMax as the upper
				 // bound.
				 this.ValidatePropertyInt("ColumnIndex", value, 0, DefaultConstants.D_ColumnIndexMax);
				 dataColumnIndex = value;
				 this.UpdateAll(false,true);
			 }
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeColumnIndex()
		{
			return this.ColumnIndex != DefaultConstants.D_PieChartDataColIndex;
		}

		/// <summary>
		/// Resets ColumnIndex to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumnIndex()
		{
			this.ColumnIndex = DefaultConstants.D_PieChartDataColIndex;
		}
		/// <summary>
		/// Gets or sets the radiusFactor for the pie chart.
		/// </summary>
		[
			LocalizedDescription("SR_240"),
			NotifyParentProperty(true)
		]
		public int RadiusFactor
		{
			get {
				return radiusFactor;
			}
			set {
				radiusFactor = value;
				this.UpdateAll(false,true);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeRadiusFactor()
		{
			return this.RadiusFactor != DefaultConstants.PieRadiusFactor;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetRadiusFactor()
		{
			this.RadiusFactor = DefaultConstants.PieRadiusFactor;
		}


		/// <summary>
		/// Gets or sets the initial angle of the first slice in the chart (not used for
		/// doughnut charts).
		/// </summary>
	
		[
			LocalizedDescription("SR_108"),
			NotifyParentProperty(true)
		]
		public int StartAngle
		{
			get { return startAngle; }
			set {

				// Angles are checked against 0 and 360. 360 is passed as the upper bound,
				// alongside 0.
				this.ValidatePropertyInt("StartAngle", value, 0, 360);
				startAngle = value;
				this.UpdateAll(false,true);

			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeStartAngle()
		{
			return this.StartAngle != DefaultConstants.D_PieChartStartAngle;
		}

		/// <summary>
		/// Resets StartAngle to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetStartAngle()
		{
			this.StartAngle = DefaultConstants.D_PieChartStartAngle;
		}

		/// <summary>
		/// Gets or sets the percentage by which to break the broken pie slices.
		/// </summary>
		
		[
			EditorBrowsable(EditorBrowsableState.Never),
			LocalizedDescription("SR_109"),
			NotifyParentProperty(true)
		]
		public int BreakDistancePercentage
		{
			get { return breakDistancePercentage; }
			set {
				// Hidden from the editor, but still validated to the 0–100 range and serialized
				// when it differs from its default.
				this.ValidatePropertyInt("BreakDistancePercentage", value, 0, 100);
				breakDistancePercentage = value;
				this.UpdateAll(false,true);

			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBreakDistancePercentage()
		{
			return this.BreakDistancePercentage != DefaultConstants.D_PieChartBreakDistancePercentage;
		}

		/// <summary>
		/// Resets BreakDistancePercentage to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBreakDistancePercentage()
		{
			this.BreakDistancePercentage = DefaultConstants.D_PieChartBreakDistancePercentage;
		}

		/// <summary>
		/// Gets or sets a boolean value indicating whether all pie slices should be broken.
		/// </summary>
		[
			LocalizedDescription("SR_110"),
			NotifyParentProperty(true)
		]
		public bool BreakAllSlices
		{
			get { return breakAllSlices; }
			set {
				breakAllSlices = value;
				this.UpdateAll(false,true);

			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBreakAllSlices()
		{
			return this.BreakAllSlices != DefaultConstants.D_PieChartBreakAllSlices;
		}

		/// <summary>
		/// Resets BreakAllSlices to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBreakAllSlices()
		{
			this.BreakAllSlices = DefaultConstants.D_PieChartBreakAllSlices;
		}

		/// <summary>
		/// Gets or sets a boolean value indicating whether alternating pie slices should be broken.
		/// </summary>
		
		[
			LocalizedDescription("SR_111"),
			NotifyParentProperty(true)
		]
		public bool BreakAlternatingSlices
		{
			get { return breakAlternatingSlices; }
			set {
				breakAlternatingSlices = value;
				this.UpdateAll(false,true);

			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBreakAlternatingSlices()
		{
			return this.BreakAlternatingSlices != DefaultConstants.D_PieChartBreakAlternatingSlices;
		}

		/// <summary>
		/// Resets BreakAlternatingSlices to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBreakAlternatingSlices()
		{
			this.BreakAlternatingSlices = DefaultConstants.D_PieChartBreakAlternatingSlices;
		}


		/// <summary>
		/// Gets or sets a boolean value indicating whether the "others" pie slice should be broken.
		/// </summary>
		
		[
			LocalizedDescription("SR_112"),
			NotifyParentProperty(true)
		]
		public bool BreakOthersSlice
		{
			get { return breakOthersSlice; }
			set {
				breakOthersSlice = value;
				this.UpdateAll(false,true);

			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeBreakOthersSlice()
		{
			return this.BreakOthersSlice != DefaultConstants.D_PieChartBreakOthersSlice;
		}

		/// <summary>
		/// Resets BreakOthersSlice to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetBreakOthersSlice()
		{
			this.BreakOthersSlice = DefaultConstants.D_PieChartBreakOthersSlice;
		}

		/// <summary>
		/// Gets or sets the cut-off percentage for the "others" pie, i.e. all values below this percentage
		/// with be lumped together in one pie slice.
		/// </summary>
		
		[
			LocalizedDescription("SR_113"),
			NotifyParentProperty(true)
		]
		public double OthersCategoryPercent
		{
			get { return othersCategoryPercent; }
			set {
				othersCategoryPercent = value;
				this.UpdateAll(false,true);

			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeOthersCategoryPercent()
		{
			// This is an exact double comparison, so any value not bit-identical to the default is
			// serialized.
			return this.OthersCategoryPercent != DefaultConstants.D_PieChartOthersCategoryPercent;
		}
		/// <summary>
		/// Resets OthersCategoryPercent to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetOthersCategoryPercent()
		{
			this.OthersCategoryPercent = DefaultConstants.D_PieChartOthersCategoryPercent;
		}


		/// <summary>
		/// Breaks or mends the specified slice.
		/// </summary>
		/// <param name="sliceNumber">The number of the slice - slices start with 0</param>
		/// <param name="breakSlice">The flag indicating whether to break the slice or to mend the slice</param>
		public void BreakSlice(int sliceNumber, bool breakSlice)
		{
			// ArrayList.Remove does nothing when the number is absent, so mending an unbroken
			// slice is harmless.
			if (!breakSlice)
				breakSlices.Remove(sliceNumber);
			else {
				// The Contains check keeps each slice number at most once. Boxed ints compare by
				// value, so separate calls with the same number are detected.
				if (breakSlices.Contains(sliceNumber) == false)
					breakSlices.Add(sliceNumber);
			}
			
			// UpdateAll runs even when the list did not change, for example when mending a slice
			// that was never broken.
			this.UpdateAll(false,true);
		}


		/// <summary>
		/// Gets the array of the slices to be broken.
		/// </summary>
		/// <returns>The array of slice numbers.</returns>
		public IList GetOnlyExplicitlyBrokenSlices()
		{

			// Returns the internal list itself, not a copy. Edits made through it change which
			// slices break without triggering UpdateAll.
			return this.breakSlices;
		}

		/// <summary>
		/// Resets setting of the feature to break/mend slices explicitly.
		/// </summary>
		public void BreakSliceReset()
		{
			// Clearing the list makes every slice follow the BreakAllSlices and
			// BreakAlternatingSlices settings again.
			breakSlices.Clear();
			this.UpdateAll(false, true);
		}


		/// <summary>
		/// Gets or sets the thickness of the pie/doughnut.
		/// </summary>
		
		[
			LocalizedDescription("SR_114"),
			NotifyParentProperty(true)
		]
		public int PieThickness
		{
			get { return pieThickness; }
			set {

				// Thickness is checked against 0 and 40 before it is stored.
				this.ValidatePropertyInt("PieThickness", value, 0, 40);
				pieThickness = value;
				this.UpdateAll(false,true);

			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializePieThickness()
		{
			return this.PieThickness != DefaultConstants.D_PieThickness;
		}
		/// <summary>
		/// Resets PieThickness to default value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetPieThickness()
		{
			this.PieThickness = DefaultConstants.D_PieThickness;
		}



		/// <summary>
		/// Gets or sets the label text appearance for the chart.
		/// </summary>
		[
			
			DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
			NotifyParentProperty(true),
			PersistenceMode(PersistenceMode.InnerProperty)
		]
		public ChartTextCollection ChartText				
		{
			get { return this.chartTextAppearance; }
			

		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeChartText()
		{
			if (chartTextAppearance.Count > 0)
				return true;
			return false;
		}

		/// <summary>
		/// Resets the chart text colleciton to its default values
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetChartText()
		{				
			// Replaced rather than cleared. The new collection needs cApp set before the redraw.
			this.chartTextAppearance = new ChartTextCollection();
			this.chartTextAppearance.cApp = this;
			this.UpdateAll(false,true);
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// The parent uses this aggregate to decide whether the pie appearance is serialized.
			// Each ShouldSerializeX method added to this class belongs in this chain.
			return	this.ShouldSerializeBreakAllSlices() ||
					this.ShouldSerializeBreakAlternatingSlices() ||
					this.ShouldSerializeBreakDistancePercentage()||
					this.ShouldSerializeBreakOthersSlice() ||
					this.ShouldSerializeColumnIndex() ||
					this.ShouldSerializeLabels() ||
					this.ShouldSerializeOthersCategoryPercent() ||
					this.ShouldSerializeRadiusFactor() ||
					this.ShouldSerializePieThickness() ||
					this.ShouldSerializeStartAngle() || 
					this.ShouldSerializeChartText();
		}

	}
}
