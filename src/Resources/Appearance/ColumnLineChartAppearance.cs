using System.ComponentModel;
using System.Web.UI;

using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared;



namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Encapsulates the appearance properties for the Column Line Combination chart.  The
	/// two primary <see cref="Infragistics.UltraChart.Shared.Styles.ChartType">chart types</see> are the &lt;see cref="ColumnChartAppearance"/&gt; and the &lt;see cref="LineChartAppearance"/&gt;,
	/// which are the child objects of this one.  Once the child objects are instantiated, these two chart types will be overlayed in the chart 
	/// area to produce the effect.
	/// </summary>
	public class ColumnLineChartAppearance : ChartTypeAppearance
	{
		/// <summary>
		/// The parameterless constructor leaves all four fields null. ShouldSerialize and the Reset
		/// and ShouldSerialize methods dereference them, so those calls need an instance built with
		/// a component.
		/// </summary>
		private ColumnChartAppearance	columnAppearance;
		private LineChartAppearance		lineAppearance;
		private DataAppearance			dataAppearanceColumn;
		private DataAppearance			dataAppearanceLine;


		/// <summary>
		/// This constructor should only be used by the &lt;see cref="Infragistics.UltraChart.Shared.Appearance.ChartAppearance"/&gt; object.
		/// DO NOT USE THIS CONSTRUCTOR!!!
		/// </summary>
		public ColumnLineChartAppearance()
		{
		}

		/// <summary>
		/// Default constructor that ensures that the Column Series is drawn directly on top of the Line series by setting the
		/// column series spacing to zero.
		/// </summary>
		/// <param name="component">Parent component of this object.</param>
		public ColumnLineChartAppearance(IChartComponent component) : base(component) 
		{
			// Column and line appearances share this chart's component, so both draw into the same
			// chart area.
			this.columnAppearance = new ColumnChartAppearance(component);  
			// The current NoUpdate state is saved so that it can be restored after the change,
			// rather than forced to false.
			bool noupdate = this.columnAppearance.GetNoUpdate();
			this.columnAppearance.SetNoUpdate(true);
			// Zero series spacing keeps the column series over the line series. Suppressing
			// updates stops this assignment from triggering UpdateAll during construction.
			this.columnAppearance.SeriesSpacing = 0;
			// Restores whatever state the child had, so a child that was already suppressed stays
			// suppressed.
			this.columnAppearance.SetNoUpdate(noupdate);

			this.lineAppearance = new LineChartAppearance(component);

			//Data Appearances (so that we know when to use Columns and when to use Lines)
			this.dataAppearanceColumn = new DataAppearance(component);

			this.dataAppearanceLine = new DataAppearance(component);
		}

		#region Line Property
		/// <summary>
		/// Gets/Sets a reference to the &lt;see cref="LineChartAppearance"/&gt;, which encapsulates the various properties for controlling the appearance
		/// of a line chart.
		/// </summary>
		[LocalizedCategory("SR_1")]
		[LocalizedDescription("SR_16")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LineChartAppearance Line
		{
			get
			{
				return this.lineAppearance;
			}
			set
			{				
				if (value == null)
				{
					// A null assignment becomes a fresh default appearance, so the field is never
					// null and ShouldSerializeLine can call through it.
					value = new LineChartAppearance(this.component);
				}
				this.lineAppearance = value;
				// The assigned instance may have come from elsewhere. It is rebound to this
				// chart's component before the chart is invalidated.
				lineAppearance.SetComponent(component);
				// Requires a non-null component.
				this.component.Invalidate(CacheLevel.LayerLevelCache);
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
		protected bool ShouldSerializeLine()
		{
			return this.lineAppearance.ShouldSerialize();
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLine()
		{
			// Resets the existing instance property by property instead of replacing it.
			// References already handed out stay attached, and only these six properties return to
			// their defaults.
			this.lineAppearance.ResetDrawStyle();
			this.lineAppearance.ResetEndStyle();
			this.lineAppearance.ResetMidPointAnchors();
			this.lineAppearance.ResetNullHandling();
			this.lineAppearance.ResetStartStyle();
			this.lineAppearance.ResetThickness();
		}
		#endregion
		#region Column Property
		/// <summary>
		/// Gets/Sets the &lt;see cref="ColumnChartAppearance"/&gt; which encapsulates the various properties for controlling the appearance of a column chart.  
		/// This class contains properties that are common to both 2D and 3D column charts.
		/// </summary>
		[LocalizedCategory("SR_1")]
		[LocalizedDescription("SR_16")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ColumnChartAppearance Column
		{
			get
			{
				return this.columnAppearance;
			}
			set
			{
				if (value == null)
				{
					// The null path rebuilds the child exactly as the constructor does, including
					// SeriesSpacing 0, so the combined chart keeps columns over lines.
					this.columnAppearance = new ColumnChartAppearance(this.component);
					bool noupdate = this.columnAppearance.GetNoUpdate();
					this.columnAppearance.SetNoUpdate(true);
					this.columnAppearance.SeriesSpacing = 0;
					this.columnAppearance.SetNoUpdate(noupdate);
				}
				else
				{
					// A caller-supplied appearance keeps its own SeriesSpacing. Only a null
					// assignment forces it to 0.
					this.columnAppearance = value;
					this.columnAppearance.SetComponent(component);
				}
				// Runs on both paths, after the field and component are updated.
				this.component.Invalidate(CacheLevel.LayerLevelCache);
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
		protected bool ShouldSerializeColumn()
		{
			return this.columnAppearance.ShouldSerialize();
		}

		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumn()
		{
			// Each reset goes through the child's own reset method, so validation and UpdateAll
			// run on the child.
			this.columnAppearance.ResetColumnSpacing();
			this.columnAppearance.ResetNullHandling();
			// Assigned directly, so the result is 0 whatever the component's chart type, unlike
			// ResetSeriesSpacing. It is not wrapped in NoUpdate, so UpdateAll runs.
			this.columnAppearance.SeriesSpacing = 0;
		}
		#endregion
		#region ColumnData Property
		/// <summary>
		/// Gets/Sets the &lt;see cref="DataAppearance"/&gt; class implements the properties that control the appearance of data labels that lie in the data
		/// area of the chart.
		/// </summary>
		[LocalizedCategory("SR_1")]
		[LocalizedDescription("SR_13")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataAppearance ColumnData
		{
			get
			{
				return this.dataAppearanceColumn;
			}
			set
			{
				if (value == null)
				{
					// A null assignment becomes a fresh default, so ShouldSerializeColumnData
					// never sees null.
					value = new DataAppearance(component);
				} 
				this.dataAppearanceColumn = value;
				this.dataAppearanceColumn.SetComponent(component);
				// The instance is marked dirty even when it is a new default, so it is treated as
				// changed after every assignment.
				this.dataAppearanceColumn.SetDirty(true);
				this.component.Invalidate(CacheLevel.LayerLevelCache);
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
		protected bool ShouldSerializeColumnData()
		{
			return this.dataAppearanceColumn.ShouldSerialize();
		}
		
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetColumnData()
		{
			// Assigning null goes through the setter. A new default instance is created, bound to
			// the component, marked dirty, and the chart is invalidated.
			this.ColumnData = null;
		}
		#endregion
		#region LineData Property
		/// <summary>
		/// Gets/Sets the &lt;see cref="DataAppearance"/&gt; class implements the properties that control the appearance of data labels that lie in the data
		/// area of the chart.
		/// </summary>
		[LocalizedCategory("SR_1")]
		[LocalizedDescription("SR_13")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataAppearance LineData
		{
			get
			{
				return this.dataAppearanceLine;
			}
			set
			{
				if (value == null)
				{
					// Same null handling as ColumnData, keeping dataAppearanceLine non-null.
					value = new DataAppearance(component);
				} 
				this.dataAppearanceLine = value;
				this.dataAppearanceLine.SetComponent(component);
				this.dataAppearanceLine.SetDirty(true);
				this.component.Invalidate(CacheLevel.LayerLevelCache);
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
		protected bool ShouldSerializeLineData()
		{
			return this.dataAppearanceLine.ShouldSerialize();
		}
		
		/// <summary>
		/// This method is an optional pattern method defined by the .NET serialization code engine.  The code engine
		/// checks for the presence of the ShouldSerialize pattern.  If this method exists, it will be called by the code engine
		/// when it detects that the ShouldSerializeProperty returns false, thus indicating that the property is currently 
		/// set to the default value.By this method setting the property to its default value, the engine will only ignore
		/// it when it writes to the code file those properties that are different from the default values.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void ResetLineData()
		{
			// Resets through the setter's null path, in the same way as ResetColumnData.
			this.LineData = null;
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
		public bool ShouldSerialize()
		{
			// Equivalent to ORing the four ShouldSerialize methods above. Because columnAppearance
			// is typed as ColumnChartAppearance, its derived ShouldSerialize runs, which includes
			// series spacing and chart text.
			return this.columnAppearance.ShouldSerialize()
				|| this.lineAppearance.ShouldSerialize()
				|| this.dataAppearanceColumn.ShouldSerialize()
				|| this.dataAppearanceLine.ShouldSerialize();
		}
		#endregion
	}




}
