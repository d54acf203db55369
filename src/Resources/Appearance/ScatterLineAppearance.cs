namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Appearance for scatter line chart type
	/// </summary>
	public class ScatterLineAppearance : ChartTypeAppearance
	{
		#region Members

		private ScatterChartAppearance scatterAppearance;
		private LineChartAppearance lineAppearance;

		private DataAppearance dataAppearanceScatter;
		private DataAppearance dataAppearanceLine;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates a new ScatterLineAppearance object that is not attached to any chart.
		/// </summary>
		public ScatterLineAppearance() : base()
		{
		}

		/// <summary>
		/// Creates a new instance of the scatter line chart appearance
		/// </summary>
		public ScatterLineAppearance(IChartComponent component) : base(component)
		{
			// Both chart appearances and both data appearances are bound to the same component
			// here, so the setters and Reset methods below always work against one chart.
			scatterAppearance	= new ScatterChartAppearance(component);
			lineAppearance		= new LineChartAppearance(component);

			dataAppearanceScatter = new DataAppearance(component);
			dataAppearanceLine = new DataAppearance(component);
		}

		#endregion

		#region LineChartAppearance

		/// <summary>
		/// The apperance parameters for the line chart
		/// </summary>
		[LocalizedDescription("SR_16")]
		[LocalizedCategory("SR_1")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public LineChartAppearance Line
		{
			get 
			{
				return this.lineAppearance;
			}
			set
			{
				// Null is replaced by a fresh default rather than stored, which keeps the getter
				// from returning null after assignment.
				if (value == null)
				{
					//A null isn't valid, return the default
					value = new LineChartAppearance(this.component);
				}

				this.lineAppearance = value;
				// A value assigned from outside is rebound to this chart's component before the
				// layer cache is invalidated, so the redraw uses the new settings.
				lineAppearance.SetComponent(component);
				component.Invalidate(Shared.Styles.CacheLevel.LayerLevelCache);
			}
		}

		/// <summary>
		/// Returns true if any of the chart type properties have been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeLine()
		{
			// Follows the ShouldSerialize<Property> naming convention the designer looks for; with
			// Content visibility, the nested object's own properties are written rather than the
			// object itself.
			return lineAppearance.ShouldSerialize();
		}

		/// <summary>
		/// Resets the line chart properties to their default settings
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetLine()
		{
			// Resets each property on the existing instance instead of replacing it, so references
			// to this LineChartAppearance held elsewhere stay valid.
			lineAppearance.ResetDrawStyle();
			lineAppearance.ResetEndStyle();
			lineAppearance.ResetMidPointAnchors();
			lineAppearance.ResetNullHandling();
			lineAppearance.ResetStartStyle();
			lineAppearance.ResetThickness();
		}

		#endregion 
		#region ScatterChartAppearance

		/// <summary>
		/// The apperance parameters for the scatter chart
		/// </summary>
		[LocalizedDescription("SR_16")]
		[LocalizedCategory("SR_1")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public ScatterChartAppearance Scatter
		{
			get 
			{
				return this.scatterAppearance;
			}
			set
			{
				if (value == null)
				{
					//A null isn't valid, return the default
					value = new ScatterChartAppearance(this.component);
				}

				this.scatterAppearance = value;
				scatterAppearance.SetComponent(component);
				component.Invalidate(Shared.Styles.CacheLevel.LayerLevelCache);
			}
		}

		/// <summary>
		/// Returns true if any of the chart type properties have been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeScatter()
		{
			return scatterAppearance.ShouldSerialize();
		}

		/// <summary>
		/// Resets the scatter chart properties to their default settings
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetScatter()
		{
			// Like ResetLine, this keeps the current instance and resets each property in place.
			// Any new resettable property on ScatterChartAppearance must be added here too.
			scatterAppearance.ResetCharacter();
			scatterAppearance.ResetCharacterFont();
			scatterAppearance.ResetColumnX();
			scatterAppearance.ResetColumnY();
			scatterAppearance.ResetConnectWithLines();
			scatterAppearance.ResetGroupByColumn();
			scatterAppearance.ResetIcon();
			scatterAppearance.ResetIconSize();
			scatterAppearance.ResetUseGroupByColumn();
		}

		#endregion

		#region DataAppearance - Scatter

		/// <summary>
		/// Encapsulates appearance of the data items for the chart.
		/// </summary>
		[LocalizedDescription("SR_13")]
		[LocalizedCategory("SR_1")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public DataAppearance ScatterData
		{
			get
			{
				return dataAppearanceScatter;
			}
			set
			{
				if (value == null)
				{
					//A null isn't valid, return the default
					value = new DataAppearance(this.component);
				}

				this.dataAppearanceScatter = value;
				dataAppearanceScatter.SetComponent(component);
				// Unlike the Line and Scatter setters, the data setters also mark the new object
				// dirty.
				dataAppearanceScatter.SetDirty(true);
				component.Invalidate(Shared.Styles.CacheLevel.LayerLevelCache);
			}
		}

		/// <summary>
		/// Returns true if any of the chart type properties have been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeScatterData()
		{
			return dataAppearanceScatter.ShouldSerialize();
		}

		/// <summary>
		/// Resets the per series properties to their default settings
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetScatterData()
		{
			// Assigning null goes through the setter, which substitutes a new default bound to the
			// component, marks it dirty and invalidates the layer cache.
			ScatterData = null;
		}

		#endregion 
		#region DataAppearance - Line

		/// <summary>
		/// Encapsulates appearance of the data items for the chart.
		/// </summary>
		[LocalizedDescription("SR_13")]
		[LocalizedCategory("SR_1")]
		[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		public DataAppearance LineData
		{
			get
			{
				return dataAppearanceLine;
			}
			set
			{
				if (value == null)
				{
					//A null isn't valid, return the default
					value = new DataAppearance(this.component);
				}

				this.dataAppearanceLine = value;
				dataAppearanceLine.SetComponent(component);
				dataAppearanceLine.SetDirty(true);
				component.Invalidate(Shared.Styles.CacheLevel.LayerLevelCache);
			}
		}

		/// <summary>
		/// Returns true if any of the chart type properties have been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected bool ShouldSerializeLineData()
		{
			return dataAppearanceLine.ShouldSerialize();
		}

		/// <summary>
		/// Resets the per series properties to their default settings
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public void ResetLineData()
		{
			// Same path as ResetScatterData: the setter turns null into a fresh default.
			LineData = null;
		}

		#endregion
		#region ShouldSerialize

		/// <summary>
		/// Returns true if any of the chart type properties have been set
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public bool ShouldSerialize()
		{
			// True when any one of the four sub-appearances has something to write; false only if
			// all four are at their defaults.
			return (scatterAppearance.ShouldSerialize() || lineAppearance.ShouldSerialize() || dataAppearanceScatter.ShouldSerialize() || dataAppearanceLine.ShouldSerialize());
		}
		#endregion
	}
}
