/*
 * Checks the per-chart-type appearances that a StandInChart creates for itself: range checks on
 * their setters, the invalidations that accepted changes and resets send to the chart, the
 * ShouldSerialize rules that let the designer skip untouched settings, the composite ColumnLine
 * and ScatterLine appearances that hold other appearances, and the broken pie slices. Counts are
 * read from the StandInChart, whose Invalidate, OnAppearanceChanged and ResizeAll each add one to
 * a counter, so each expected number is the count of calls that reached it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using UltraChart.StandIn;
using Xunit;

// Windows Forms controls belong to one thread: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UltraChart.Tests
{
	internal static class Designer
	{
		// Asks, as the designer does, whether a property is written out.
		public static bool Serializes(object appearance, string property)
		{
			// The collection's indexer returns null for a name the type does not expose, so a
			// misspelled property ends in NullReferenceException rather than a false result;
			// ShouldSerializeValue answers from the property's ShouldSerialize method or
			// DefaultValue attribute.
			return TypeDescriptor.GetProperties(appearance)[property].ShouldSerializeValue(appearance);
		}
	}

	public class ChartTypeTests
	{
		[Fact]
		public void OutOfRangeValueThrowsAndValidValueReachesTheChart()
		{
			StandInChart chart = new StandInChart();
			// The rejected 361 must not reach the chart: the counts afterwards reflect only the
			// accepted 90, one invalidation and one appearance-changed notice with no resize, at
			// LayerLevelCache.
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.PieChart.StartAngle = 361);
			chart.PieChart.StartAngle = 90;
			Assert.Equal(1, chart.InvalidateCount);
			Assert.Equal(1, chart.AppearanceChangedCount);
			Assert.Equal(0, chart.ResizeCount);
			Assert.Equal(CacheLevel.LayerLevelCache, chart.LastCacheLevel);
		}

		[Fact]
		public void ValidationAcceptsTheBoundsAndNamesThePropertyItRejects()
		{
			StandInChart chart = new StandInChart();
			// 25 and 75 are both accepted, so the range is inclusive at both ends; a rejected
			// value keeps the previous 75 and names the property in ParamName.
			chart.DoughnutChart.InnerRadius = 25;
			chart.DoughnutChart.InnerRadius = 75;
			Assert.Equal("InnerRadius", Assert.Throws<ArgumentOutOfRangeException>(() => chart.DoughnutChart.InnerRadius = 24).ParamName);
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.DoughnutChart.InnerRadius = 76);
			Assert.Equal(75, chart.DoughnutChart.InnerRadius);
			// A SplineTension of 0.5 is accepted and 0.51 is not; the spline-area version also
			// rejects a negative tension.
			chart.SplineChart.SplineTension = 0.5f;
			Assert.Equal("SplineTension", Assert.Throws<ArgumentOutOfRangeException>(() => chart.SplineChart.SplineTension = 0.51f).ParamName);
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.SplineAreaChart.SplineTension = -0.1f);
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.LineChart.Thickness = DefaultConstants.D_LineLineThicknessMax + 1);
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.ScatterChart.ColumnY = -1);
			// Three assignments were accepted (25, 75 and 0.5) and six rejected, and the expected
			// 3 matches the accepted ones.
			Assert.Equal(3, chart.InvalidateCount);
		}

		[Fact]
		public void NoUpdateOrNoChartKeepsChangesFromTheChart()
		{
			StandInChart chart = new StandInChart();
			// SetNoUpdate(true) keeps the change from the chart until it is switched off; the next
			// change then invalidates once.
			chart.BarChart.SetNoUpdate(true);
			chart.BarChart.SeriesSpacing = 5;
			Assert.Equal(0, chart.InvalidateCount);
			chart.BarChart.SetNoUpdate(false);
			chart.BarChart.SeriesSpacing = 6;
			Assert.Equal(1, chart.InvalidateCount);
			// An appearance built with no chart is expected to take a change without throwing,
			// having nowhere to send it.
			new BubbleChartAppearance().ColumnZ = 4;
		}

		[Fact]
		public void EachChartTypeSerializesOnlyWhatDiffersFromItsDefaults()
		{
			StandInChart chart = new StandInChart();
			// Each Check starts from an untouched appearance, so PieChart, checked twice, must be
			// fully back at its defaults after the first reset.
			Check(chart.BarChart, a => a.BarSpacing = 9, a => a.ResetBarSpacing(), a => a.ShouldSerialize());
			Check(chart.ColumnChart, a => a.ColumnSpacing = 9, a => a.ResetColumnSpacing(), a => a.ShouldSerialize());
			Check(chart.ColumnChart3D, a => a.NullHandling = NullHandling.DontPlot, a => a.ResetNullHandling(), a => a.ShouldSerialize());
			Check(chart.PieChart, a => a.BreakAllSlices = true, a => a.ResetBreakAllSlices(), a => a.ShouldSerialize());
			Check(chart.PieChart, a => a.RadiusFactor = 80, a => a.ResetRadiusFactor(), a => a.ShouldSerialize());
			Check(chart.DoughnutChart, a => a.InnerRadius = 30, a => a.ResetInnerRadius(), a => Designer.Serializes(a, "InnerRadius"));
			Check(chart.BubbleChart, a => a.BubbleShape = BubbleShape.Square, a => a.ResetBubbleShape(), a => a.ShouldSerialize());
			Check(chart.CandleChart, a => a.WickColor = Color.Red, a => a.ResetWickColor(), a => a.ShouldSerialize());
			Check(chart.HeatMapChart, a => a.RenderQuality = HeatMapRenderQuality.SuperQuality, a => a.ResetRenderQuality(), a => a.ShouldSerialize());
			Check(chart.HeatMapChart, a => a.NullHandling = NullHandling.DontPlot, a => a.ResetNullHandling(), a => a.ShouldSerialize());
			Check(chart.StackChart, a => a.StackStyle = StackStyle.Complete, a => a.ResetStackStyle(), a => a.ShouldSerialize());
			Check(chart.SplineChart, a => a.SplineTension = 0.1f, a => a.ResetSplineTension(), a => a.ShouldSerialize());
			Check(chart.SplineAreaChart, a => a.SplineTension = 0.1f, a => a.ResetSplineTension(), a => a.ShouldSerialize());
			Check(chart.Transform3D, a => a.XRotation = 45f, a => a.ResetXRotation(), a => a.ShouldSerialize());
			Check(chart.TimeAxis, a => a.TimeAxisStyle = RulerGenre.Discrete, a => a.ResetTimeAxisStyle(), a => a.ShouldSerialize());
			Check(chart.LineChart, a => a.MidPointAnchors = true, a => a.ResetMidPointAnchors(), a => a.ShouldSerialize());
			Check(chart.ScatterChart, a => a.Icon = SymbolIcon.X, a => a.ResetIcon(), a => a.ShouldSerialize());
			// ColumnLineChart is expected to serialize while the chart type is still the default
			// and not once ColumnLineChart is the chart type, so what counts as its default
			// follows the chart it is attached to.
			Assert.True(chart.ColumnLineChart.ShouldSerialize());
			chart.ChartType = ChartType.ColumnLineChart;
			Check(chart.ColumnLineChart, a => a.Line.Thickness = 5, a => a.ResetLine(), a => a.ShouldSerialize());
			Check(chart.ScatterLineChart, a => a.Scatter.ColumnX = 3, a => a.ResetScatter(), a => a.ShouldSerialize());
			// AreaChart, never touched here, must not serialize.
			Assert.False(chart.AreaChart.ShouldSerialize());
		}

		private static void Check<T>(T appearance, Action<T> change, Action<T> reset, Func<T, bool> serializes)
		{
			// The message names the appearance type and the step, since one test covers many
			// types.
			Assert.False(serializes(appearance), typeof(T).Name + " untouched");
			change(appearance);
			Assert.True(serializes(appearance), typeof(T).Name + " changed");
			reset(appearance);
			Assert.False(serializes(appearance), typeof(T).Name + " reset");
		}

		[Fact]
		public void ResetsReachTheChartAsTheSettersDo()
		{
			StandInChart chart = new StandInChart();
			StripLineAppearance stripLines = new StripLineAppearance();
			// Strip lines reach the chart only through the PieChart parent set here, so their
			// resets check that route.
			stripLines.SetParentAppearance(chart.PieChart);
			// Every reset is expected to invalidate even on a fresh chart where nothing was
			// changed before it.
			Action[] resets = { chart.ColumnChart3D.ResetNullHandling, chart.ColumnChart.ResetNullHandling, chart.HeatMapChart.ResetNullHandling,
				chart.BarChart.ResetNullHandling, chart.BarChart3D.ResetNullHandling, chart.SplineChart.ResetSplineTension,
				chart.SplineAreaChart.ResetSplineTension, new SplineAppearance(chart).ResetSplineTension,
				chart.StackChart.ResetStackStyle, chart.PieChart.ResetPieThickness, chart.PieChart.ResetLabels, chart.DoughnutChart.ResetInnerRadius,
				chart.Legend.ResetDataAssociation, chart.Data.ResetMaxValue, chart.Data.ResetMinValue, chart.ColorModel.Skin.ResetPaintElement,
				stripLines.ResetVisible, stripLines.ResetInterval };
			foreach (Action reset in resets)
			{
				int invalidates = chart.InvalidateCount;
				reset();
				// reset.Method names the failing reset in the message, since the delegate carries
				// no other label.
				Assert.True(chart.InvalidateCount > invalidates, reset.Method.DeclaringType.Name + "." + reset.Method.Name);
			}
		}

		[Fact]
		public void CompositesAttachNewSubAppearancesAndReplaceNullWithDefaults()
		{
			StandInChart chart = new StandInChart();
			// The default Column sub-appearance is expected to start with SeriesSpacing 0 and
			// updates switched on, and setting ChartType sends nothing to the chart.
			chart.ChartType = ChartType.ColumnLineChart;
			Assert.Equal(0, chart.ColumnLineChart.Column.SeriesSpacing);
			Assert.False(chart.ColumnLineChart.Column.GetNoUpdate());
			Assert.Equal(0, chart.InvalidateCount);

			// A line appearance made without a chart is expected to be hooked to the chart when
			// assigned, so the change of its Thickness reaches the chart.
			LineChartAppearance line = new LineChartAppearance();
			chart.ColumnLineChart.Line = line;
			line.Thickness = 4;
			Assert.Equal(2, chart.InvalidateCount);
			// Assigning null is expected to install a fresh default Column with nothing to
			// serialize, not to leave null.
			chart.ColumnLineChart.Column = null;
			Assert.Equal(0, chart.ColumnLineChart.Column.SeriesSpacing);
			Assert.False(chart.ColumnLineChart.Column.ShouldSerialize());
			chart.ColumnLineChart.Column.SeriesSpacing = 5;
			chart.ColumnLineChart.Column.ResetSeriesSpacing();
			Assert.Equal(0, chart.ColumnLineChart.Column.SeriesSpacing);
			chart.ColumnLineChart.Column.SeriesSpacing = 5;
			// ResetColumn is expected to restore the defaults even while ColumnChart, not
			// ColumnLineChart, is the chart type.
			chart.ChartType = ChartType.ColumnChart;
			chart.ColumnLineChart.ResetColumn();
			Assert.Equal(0, chart.ColumnLineChart.Column.SeriesSpacing);
			chart.ChartType = ChartType.ColumnLineChart;
			chart.ColumnLineChart.LineData = null;
			Assert.NotNull(chart.ColumnLineChart.LineData);

			ScatterChartAppearance scatter = new ScatterChartAppearance();
			chart.ScatterLineChart.Scatter = scatter;
			scatter.ConnectWithLines = true;
			chart.ScatterLineChart.Line = null;
			Assert.False(chart.ScatterLineChart.Line.ShouldSerialize());
			// 13 is the total over the whole test; only eleven steps above change an appearance,
			// so some of them are expected to send more than one invalidation.
			Assert.Equal(13, chart.InvalidateCount);
		}

		[Fact]
		public void PieSlicesBreakOnceMendAndReset()
		{
			StandInChart chart = new StandInChart();
			// Breaking slice 2 twice is expected to list it once, and slices are listed in the
			// order they were broken.
			chart.PieChart.BreakSlice(2, true);
			chart.PieChart.BreakSlice(2, true);
			chart.PieChart.BreakSlice(4, true);
			Assert.Equal(new object[] { 2, 4 }, chart.PieChart.GetOnlyExplicitlyBrokenSlices());
			chart.PieChart.BreakSlice(2, false);
			Assert.Equal(new object[] { 4 }, chart.PieChart.GetOnlyExplicitlyBrokenSlices());
			chart.PieChart.BreakSliceReset();
			Assert.Empty(chart.PieChart.GetOnlyExplicitlyBrokenSlices());
			// The expected 5 matches the five calls, the repeated break included.
			Assert.Equal(5, chart.InvalidateCount);
		}
	}
}
