using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;

using System.ComponentModel;
using System.Web.UI;
using Infragistics.UltraChart.Shared;







namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Encapsulates the various properties for controlling the appearance of a column chart.  This class
	/// contains properties that are common to both 2D and 3D column charts.
	/// </summary>
	public class ColumnChart3DAppearance : ChartTypeAppearance
	{
		/// <summary>
		/// The same constant is the field's starting value, the value ShouldSerializeColumnSpacing
		/// compares against, and the value ResetColumnSpacing restores. If one changes without the
		/// others, a fresh instance would serialize a spacing it never had.
		/// </summary>
		private int column_spacing = DefaultConstants.D_BarColumnInterSpacing;
        /// <summary>
        /// ColumnChartAppearance declares its own nullHandling field and its own NullHandling
        /// property with the same name. Which field a call reaches depends on the static type of
        /// the reference, so the two values can differ on one object.
        /// </summary>
        private NullHandling	nullHandling = DefaultConstants.D_NullHandler;

        #region Constructors
        /// <summary>
		/// This constructor should only be used by the &lt;see cref="Infragistics.UltraChart.Shared.Appearance.ChartAppearance"/&gt; object.
		/// DO NOT USE THIS CONSTRUCTOR!!!
		/// </summary>		
		public ColumnChart3DAppearance()
		{
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="component">Parent component of this object.</param>
		public ColumnChart3DAppearance(IChartComponent component) : base(component) { }
        #endregion //Constructors
 
		#region ColumnSpacing Property
		/// <summary>
		/// Gets/Sets the spacing in pixels between the columns in each group of columns.
		/// </summary>
		[LocalizedDescription("SR_69")]
		[NotifyParentProperty(true)]
		public int ColumnSpacing
		{
			get
			{
				return this.column_spacing;
			}
			set
			{
                // The value is checked against the range 0 through D_BarColumnInterSpacingMax
                // before the field is written.
                ValidatePropertyInt("ColumnSpacing", value, 0, DefaultConstants.D_BarColumnInterSpacingMax);
				this.column_spacing = value;
				// This runs after the assignment, so the refresh sees the new spacing.
				this.UpdateAll(false, true);

			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeColumnSpacing()
		{
			// Returns true for any value other than the initializer's default, including values
			// set back to the default by hand.
			return this.column_spacing != DefaultConstants.D_BarColumnInterSpacing;
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		public void ResetColumnSpacing()
		{
			// Goes through the property rather than the field, so the range check and UpdateAll
			// both run on reset.
			this.ColumnSpacing = DefaultConstants.D_BarColumnInterSpacing;
		}
		#endregion
		#region NullHandling Property
		/// <summary>
		/// Gets/Sets the property that controls how NULL values are handled before charting.
		/// </summary>
		[LocalizedDescription("TBD")]
		[NotifyParentProperty(true)]
		public NullHandling NullHandling
		{
			get
			{
				return this.nullHandling;
			}
			set
			{
				this.nullHandling = value;
				this.UpdateAll(false, true);
			}
		}
		
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		protected bool ShouldSerializeNullHandling()
		{
			// Reads this class's field only. The field of the same name in ColumnChartAppearance
			// is checked separately there.
			return this.nullHandling != DefaultConstants.D_NullHandler;
		}
		
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		public void ResetNullHandling()
		{
			// Goes through the setter so UpdateAll runs, matching a normal assignment.
			this.NullHandling = DefaultConstants.D_NullHandler;
		}
		#endregion
		#region ShouldSerialize Method
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// True when either property differs from its default. This method is not virtual, so
			// ColumnChartAppearance hides it, and a call through a base-typed reference skips
			// series spacing and chart text.
			return this.ShouldSerializeColumnSpacing() 
				|| this.ShouldSerializeNullHandling();
		}
		#endregion
	}
	/// <summary>
	/// Encapsulates the various properties for controlling the appearance of a column chart.
	/// </summary>
	public class ColumnChartAppearance : ColumnChart3DAppearance
	{
		/// <summary>
		/// Never null after construction, because both constructors create it. ChartText and
		/// ShouldSerializeChartText dereference it without a check.
		/// </summary>
		private ChartTextCollection	chartTextAppearance;
		/// <summary>
		/// For a ColumnLineChart the default is taken as 0 instead, both by
		/// ShouldSerializeSeriesSpacing and by ResetSeriesSpacing.
		/// </summary>
		private	int					series_spacing			= DefaultConstants.D_BarColumnSeriesSpacing;
        /// <summary>
        /// Separate from the base class's nullHandling, and set and serialized independently of it.
        /// </summary>
        private NullHandling		nullHandling			= DefaultConstants.D_NullHandler;

        #region Constructors
        /// <summary>
		/// This constructor should only be used by the &lt;see cref="Infragistics.UltraChart.Shared.Appearance.ChartAppearance"/&gt; object.
		/// DO NOT USE THIS CONSTRUCTOR!!!
		/// </summary>		
		public ColumnChartAppearance()
		{
			// Required here as well as in the other constructor, since a null collection would
			// make ChartText return null and ShouldSerializeChartText throw.
			this.chartTextAppearance = new ChartTextCollection(this);
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="component">Parent component of this object.`</param>
		public ColumnChartAppearance(IChartComponent component) : base(component) 
		{
			this.chartTextAppearance = new ChartTextCollection(this);
		}
        #endregion //Constructors

        #region NullHandling Property
        /// <summary>
		/// Gets/Sets the property that controls how NULL values are handled before charting.
		/// </summary>
		[NotifyParentProperty(true)]
		[LocalizedDescription("SR_212")]
		public NullHandling NullHandling
		{
			get
			{
				return this.nullHandling;
			}
			set
			{
				this.nullHandling = value;
				this.UpdateAll(false, true);
			}
		}
		
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeNullHandling()
		{
			return this.nullHandling != DefaultConstants.D_NullHandler;
		}
		
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetNullHandling()
		{
			this.NullHandling = DefaultConstants.D_NullHandler;
		}
        #endregion

		#region SeriesSpacing Property
		/// <summary>
		/// Gets/Sets the spacing in pixels between each group of columns.
		/// </summary>
		[LocalizedDescription("SR_70")]
		[NotifyParentProperty(true)]
		public int SeriesSpacing
		{
			get
			{
				return this.series_spacing;
			}
			set
			{
				// The range is 0 through D_BarColumnSeriesSpacingMax, so 0 is accepted, which
				// ColumnLineChartAppearance relies on.
				this.ValidatePropertyInt("SeriesSpacing", value, 0, DefaultConstants.D_BarColumnSeriesSpacingMax);
				this.series_spacing = value;
				// Called after the field is written, so the refresh uses the new value.
				this.UpdateAll(false, true);
			}
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeSeriesSpacing()
		{
			// ColumnLineChartAppearance forces SeriesSpacing to 0, so for that chart type 0 counts
			// as the default and is not written out. With no component, the general default
			// applies.
			if (this.component != null
				&& this.component.ChartType == ChartType.ColumnLineChart)
			{
				return this.series_spacing != 0;
			}
			// Any other chart type, or a null component, compares against the shared column
			// default.
			return this.series_spacing != DefaultConstants.D_BarColumnSeriesSpacing;
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetSeriesSpacing()
		{
			// This must pick the same default as ShouldSerializeSeriesSpacing, or a reset value
			// would still be serialized. For a ColumnLineChart it gives 0, otherwise
			// D_BarColumnSeriesSpacing.
			this.SeriesSpacing = this.component != null && this.component.ChartType == ChartType.ColumnLineChart ? 0 : DefaultConstants.D_BarColumnSeriesSpacing;
		}
		#endregion
		#region ChartText Property
		/// <summary>
		/// Gets/Sets the collection designating the various text locations to be rendered on the chart.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[NotifyParentProperty(true)]
		[PersistenceMode(PersistenceMode.InnerProperty)]
		public ChartTextCollection	ChartText
		{
			get
			{
				return this.chartTextAppearance;
			}
		}
		
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected bool ShouldSerializeChartText()
		{
			// An empty collection is the default and is not persisted.
			if (this.chartTextAppearance.Count > 0)
				return true;
			else
				return false;
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetChartText()
		{
			// Replaces the collection instead of clearing it. Any reference obtained earlier from
			// ChartText keeps the old items and is no longer seen by the chart.
			this.chartTextAppearance = new ChartTextCollection(this);
			this.UpdateAll(false, true);
		}
		#endregion
		#region ShouldSerialize Method
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// to determine whether or not the property value is the default value.  If the method returns true, the property is written
		/// out to the code file, if the method returns false, the property is ignored.  By this method returning the contents
		/// returned by checking various properties against an enumerated default value, the engine will only write to the code
		/// file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool ShouldSerialize()
		{
			// This calls the ShouldSerializeNullHandling declared in this class, so the hidden
			// base field is not consulted.
			return this.ShouldSerializeColumnSpacing() 
				|| this.ShouldSerializeSeriesSpacing() 
				|| this.ShouldSerializeNullHandling()
				|| this.ShouldSerializeChartText();
		}
		#endregion
	}

}
