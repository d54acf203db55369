/*
 * Checks how an axis label appearance ties its ItemFormat and SeriesFormat presets to their format
 * strings, how its defaults depend on the chart type of an attached chart through
 * ChartAxisFormatSource, when the designer writes its properties out, and how a clone copies it.
 * Tests that attach labels use a StandInChart so they can set its ChartType and count the
 * invalidations that reach it. Serialization is asked through Designer.Serializes, the
 * TypeDescriptor helper in ChartTypeTests.cs.
 */
using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using UltraChart.StandIn;
using Xunit;

namespace UltraChart.Tests
{
	public class AxisLabelTests
	{
		/// <summary>
		/// Attaches the labels through SetComponent, which gives them a chart whose type they can
		/// read; the other tests build labels with no chart at all.
		/// </summary>
		private static AxisLabelAppearance Attached(StandInChart chart)
		{
			AxisLabelAppearance labels = new AxisLabelAppearance();
			labels.SetComponent(chart);
			return labels;
		}

		[Fact]
		public void LabelsTakeTheChartTypesDefaultFormatAndReachTheChart()
		{
			StandInChart chart = new StandInChart();
			AxisLabelAppearance labels = Attached(chart);
			// With the chart's ChartType left at its default value, the reset is expected to give
			// the ItemLabel preset, whose string is D_AxisLabelFormatItem, and neither property
			// then serializes because both match that chart type's default.
			labels.ResetItemFormat();
			Assert.Equal(AxisItemLabelFormat.ItemLabel, labels.ItemFormat);
			Assert.Equal(DefaultConstants.D_AxisLabelFormatItem, labels.ToString());
			Assert.False(Designer.Serializes(labels, "ItemFormat"));
			Assert.False(Designer.Serializes(labels, "ItemFormatString"));
			// Switching to a bar chart changes this axis's default, so the string kept from before
			// now differs from it and serializes; ResetItemFormatString then takes the bar chart's
			// default, D_AxisLabelFormatData.
			chart.ChartType = ChartType.BarChart;
			Assert.True(Designer.Serializes(labels, "ItemFormatString"));
			labels.ResetItemFormatString();
			Assert.Equal(DefaultConstants.D_AxisLabelFormatData, labels.ItemFormatString);
			// ChartType is a plain auto-property on the StandInChart and adds no invalidation, so
			// the expected 2 matches the two reset calls.
			Assert.Equal(2, chart.InvalidateCount);
		}

		[Fact]
		public void PresetsAndFormatStringsFollowEachOther()
		{
			// Without a chart the two still follow each other: setting a preset writes its
			// standard string, and a string is read back as a preset, where a DataValue
			// placeholder gives DataValue, the two standard strings give their presets and any
			// other text gives Custom.
			AxisLabelAppearance labels = new AxisLabelAppearance();
			labels.ItemFormat = AxisItemLabelFormat.Label_and_Data;
			Assert.Equal(DefaultConstants.D_AxisLabelFormatItemData, labels.ItemFormatString);
			labels.ItemFormatString = "{DataValue:0.0}";
			Assert.Equal(AxisItemLabelFormat.DataValue, labels.ItemFormat);
			labels.ItemFormatString = DefaultConstants.D_AxisLabelFormatItem;
			Assert.Equal(AxisItemLabelFormat.ItemLabel, labels.ItemFormat);
			labels.ItemFormatString = DefaultConstants.D_AxisLabelFormatItemData;
			Assert.Equal(AxisItemLabelFormat.Label_and_Data, labels.ItemFormat);
			labels.ItemFormatString = "Region {ItemLabel}";
			Assert.Equal(AxisItemLabelFormat.Custom, labels.ItemFormat);
			// Choosing Custom keeps the text already there rather than writing a standard string,
			// which the next line checks.
			labels.ItemFormat = AxisItemLabelFormat.Custom;
			Assert.Equal("Region {ItemLabel}", labels.ItemFormatString);
			// A null string is expected to read back as "" with the None preset, so callers do not
			// see null here.
			labels.ItemFormatString = null;
			Assert.Equal(AxisItemLabelFormat.None, labels.ItemFormat);
			Assert.Equal("", labels.ItemFormatString);

			// Series formats pair the same way; the SeriesLabel preset's string equals its default
			// and so is not written out.
			labels.SeriesFormat = AxisSeriesLabelFormat.SeriesLabel;
			Assert.Equal(DefaultConstants.D_AxisLabelFormatSeries, labels.SeriesFormatString);
			Assert.False(Designer.Serializes(labels, "SeriesFormatString"));
			labels.SeriesFormatString = "Series {SeriesLabel}";
			Assert.Equal(AxisSeriesLabelFormat.Custom, labels.SeriesFormat);
			// An empty string, like null for items, maps to None.
			labels.SeriesFormatString = "";
			Assert.Equal(AxisSeriesLabelFormat.None, labels.SeriesFormat);
		}

		[Fact]
		public void ItemLabelsGoOnTheCategoryAxisAndDataValuesOnTheValueAxis()
		{
			// ChartAxisFormatSource is queried with no chart: the expectations put item labels on
			// the category axis and data values on the value axis, and horizontal bar charts swap
			// them (Y for StackBarChart, X2 for BarChart3D).
			ChartAxisFormatSource source = new ChartAxisFormatSource();
			Assert.Equal(AxisItemLabelFormat.ItemLabel, source.GetItemFormats(ChartType.ColumnChart, AxisNumber.X_Axis));
			Assert.Equal(AxisItemLabelFormat.DataValue, source.GetItemFormats(ChartType.LineChart, AxisNumber.Y2_Axis));
			Assert.Equal(AxisItemLabelFormat.ItemLabel, source.GetItemFormats(ChartType.StackBarChart, AxisNumber.Y_Axis));
			Assert.Equal(AxisItemLabelFormat.DataValue, source.GetItemFormats(ChartType.BarChart3D, AxisNumber.X2_Axis));
			// Bubble and scatter charts show values on both axes, pie charts give None, and a
			// ColumnChart3D gives None on both Z axes.
			Assert.Equal(AxisItemLabelFormat.DataValue, source.GetItemFormats(ChartType.BubbleChart, AxisNumber.X_Axis));
			Assert.Equal(AxisItemLabelFormat.DataValue, source.GetItemFormats(ChartType.ScatterChart, AxisNumber.Y_Axis));
			Assert.Equal(AxisItemLabelFormat.None, source.GetItemFormats(ChartType.PieChart, AxisNumber.X_Axis));
			Assert.Equal(AxisItemLabelFormat.None, source.GetItemFormats(ChartType.ColumnChart3D, AxisNumber.Z_Axis));
			Assert.Equal(AxisItemLabelFormat.None, source.GetItemFormats(ChartType.ColumnChart3D, AxisNumber.Z2_Axis));
			// The indexer returns the format string rather than the preset; Custom has no standard
			// string and gives "".
			Assert.Equal(DefaultConstants.D_AxisLabelFormatData, source[ChartType.ColumnChart, AxisNumber.Y_Axis]);
			Assert.Equal("", ChartAxisFormatSource.FormatStringFrom(AxisItemLabelFormat.Custom));
		}

		[Fact]
		public void DetachedLabelsAlwaysSerializeTheirFormat()
		{
			// With no chart there is no chart-type default to compare against, so even the freshly
			// reset ItemFormat is expected to serialize, and so does the whole appearance.
			AxisLabelAppearance labels = new AxisLabelAppearance();
			labels.ResetItemFormat();
			Assert.True(Designer.Serializes(labels, "ItemFormat"));
			Assert.True(labels.ShouldSerialize());
		}

		[Fact]
		public void AlignmentAndOrientationSerializeOnlyWhenChanged()
		{
			// Each of the three properties is expected to serialize only while it differs from its
			// default, and each Reset method to bring that default back (for Orientation, the one
			// in D_AxisXLabelStyle); the property name is the failure message.
			AxisLabelAppearance labels = new AxisLabelAppearance();
			foreach (string property in new[] { "HorizontalAlign", "VerticalAlign", "Orientation" })
				Assert.False(Designer.Serializes(labels, property), property);
			labels.HorizontalAlign = StringAlignment.Far;
			labels.VerticalAlign = StringAlignment.Near;
			labels.Orientation = TextOrientation.VerticalLeftFacing;
			foreach (string property in new[] { "HorizontalAlign", "VerticalAlign", "Orientation" })
				Assert.True(Designer.Serializes(labels, property), property);
			labels.ResetHorizontalAlign();
			labels.ResetVerticalAlign();
			labels.ResetOrientation();
			Assert.Equal(DefaultConstants.D_AxisXLabelStyle.Orientation, labels.Orientation);
			foreach (string property in new[] { "HorizontalAlign", "VerticalAlign", "Orientation" })
				Assert.False(Designer.Serializes(labels, property), property);
		}

		[Fact]
		public void CloneOwnsItsStyleAndFontAndHiddenLabelsShowNone()
		{
			AxisLabelAppearance labels = new AxisLabelAppearance();
			labels.ItemFormat = AxisItemLabelFormat.ItemLabel;
			// Clone is expected to copy deeply: Flip set on the copy leaves the original alone,
			// and LabelStyle and Font are separate objects, the fonts equal in value.
			AxisLabelAppearance clone = (AxisLabelAppearance)labels.Clone();
			clone.Flip = true;
			Assert.False(labels.Flip);
			Assert.NotSame(labels.LabelStyle, clone.LabelStyle);
			Assert.NotSame(labels.Font, clone.Font);
			Assert.Equal(labels.Font, clone.Font);
			Assert.Equal(DefaultConstants.D_AxisLabelFormatItem, clone.ToString());
			// Hiding the labels makes ToString report "(None)" whatever the format.
			clone.Visible = false;
			Assert.Equal("(None)", clone.ToString());
		}
	}
}
