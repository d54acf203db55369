/*
 * Checks titles, legend, border, margins, strip lines, gridlines, scroll scale and spline
 * appearances. Each test builds a chart that counts its invalidations and resizes and checks which
 * property changes raise which count. Setters are expected to reject out-of-range values.
 * ShouldSerialize is expected to be false at the defaults, true after any change, and false again
 * once each change is reset.
 */
using System;
using System.Drawing;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using UltraChart.StandIn;
using Xunit;

namespace UltraChart.Tests
{
	public class TitleLegendBorderTests
	{
		[Fact]
		public void EachTitleStartsWithItsSidesDefaultsAndChangesReachTheChart()
		{
			StandInChart chart = new StandInChart();
			// The top title's text shows through ToString, while the bottom title's ToString
			// further down reads "(None)" even though its text is "Footnote".
			Assert.Equal("Chart Title", chart.TitleTop.ToString());
			Assert.Equal(DefaultConstants.D_TopTitleHeight, chart.TitleTop.Extent);
			Assert.Equal("Left Title", chart.TitleLeft.Text);
			Assert.Equal(DefaultConstants.D_LeftTitleWidth, chart.TitleLeft.Extent);
			Assert.Equal(DefaultConstants.D_RightTitleOrientation, chart.TitleRight.GetTextOrientation());
			Assert.Equal("Footnote", chart.TitleBottom.Text);
			Assert.Equal(StringAlignment.Far, chart.TitleBottom.HorizontalAlign);
			Assert.Equal(DefaultConstants.D_TitleFontFooter, chart.TitleBottom.Font);
			Assert.Equal("(None)", chart.TitleBottom.ToString());
			// An untouched title must report nothing to serialize; its Location labels any
			// failure.
			foreach (TitleAppearance title in new[] { chart.TitleTop, chart.TitleLeft, chart.TitleRight, chart.TitleBottom })
				Assert.False(title.ShouldSerialize(), title.Location.ToString());

			chart.TitleLeft.Visible = true;
			// Showing the title changes layout, so one resize is expected.
			Assert.Equal(1, chart.ResizeCount);
			chart.TitleLeft.Text = "Revenue";
			// Two invalidations are expected once both the Visible and Text changes have been
			// made.
			Assert.Equal(2, chart.InvalidateCount);
			Assert.True(chart.TitleLeft.ShouldSerialize());
			// Both changed properties must be reset before the title counts as default again.
			chart.TitleLeft.ResetText();
			chart.TitleLeft.ResetVisible();
			Assert.False(chart.TitleLeft.ShouldSerialize());
			chart.TitleLeft.FontColor = Color.Red;
			Assert.True(chart.TitleLeft.ShouldSerialize());
			// One past the maximum extent must be rejected.
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.TitleTop.Extent = DefaultConstants.D_TitleExtentMax + 1);
		}

		[Fact]
		public void LegendMarginsLocationAndSpanAreSetAndValidated()
		{
			StandInChart chart = new StandInChart();
			chart.Legend.Margins.Left = 20;
			Assert.Equal(1, chart.InvalidateCount);
			// Editing the chart's legend margins must leave the shared default value at 5.
			Assert.Equal(5, DefaultConstants.D_LegendMargins.Left);
			Assert.True(Designer.Serializes(chart.Legend, "Margins"));
			// A fresh legend keeps default margins, so the designer writes none.
			Assert.False(Designer.Serializes(new LegendAppearance(), "Margins"));

			chart.Legend.Location = LegendLocation.Top;
			chart.Legend.SpanPercentage = 100;
			// Location and SpanPercentage together are expected to give two resizes.
			Assert.Equal(2, chart.ResizeCount);
			// SpanPercentage is a percentage, so 100 is the top accepted value.
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.Legend.SpanPercentage = 101);
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.Legend.BorderThickness = -1);
			Assert.Equal("(None)", chart.Legend.ToString());
			chart.Legend.Visible = true;
			// A hidden legend reads "(None)"; once visible, ToString shows its location.
			Assert.Equal("Top", chart.Legend.ToString());
			chart.Legend.ResetLocation();
			chart.Legend.ResetSpanPercentage();
			chart.Legend.ResetVisible();
			// Setting the margin back to its default value, not only calling the Reset methods,
			// also counts as default.
			chart.Legend.Margins.Left = DefaultConstants.D_LegendMargins.Left;
			Assert.False(chart.Legend.ShouldSerialize());
			chart.Legend.DataAssociation = ChartTypeData.LineData;
			Assert.True(chart.Legend.ShouldSerialize());
		}

		[Fact]
		public void ChangesInsideSubObjectsReachTheChartThroughTheirParent()
		{
			StandInChart chart = new StandInChart();
			// The margins start with a different legend as parent, and assigning them to the title
			// must route later changes to the chart.
			MarginsAppearance margins = new MarginsAppearance(new LegendAppearance(), "Margins", new Margins(1, 2, 3, 4));
			chart.TitleTop.Margins = margins;
			int invalidations = chart.InvalidateCount;
			margins.Bottom = 8;
			Assert.Equal(invalidations + 1, chart.InvalidateCount);

			StripLineAppearance stripLines = new StripLineAppearance();
			stripLines.SetComponent(chart);
			stripLines.PE.Fill = Color.Beige;
			stripLines.Interval = 3;
			// The baseline was taken before the margin change, so +3 is that one invalidation plus
			// two from this block.
			Assert.Equal(invalidations + 3, chart.InvalidateCount);
			// An interval of zero is rejected.
			Assert.Throws<ArgumentOutOfRangeException>(() => stripLines.Interval = 0);
			Assert.True(stripLines.ShouldSerialize());
			stripLines.ResetPE();
			stripLines.ResetInterval();
			Assert.False(stripLines.ShouldSerialize());
			Assert.Equal("(StripLines Not Visible)", stripLines.ToString());
		}

		[Fact]
		public void BorderThicknessIsValidatedResizesAndShowsInItsText()
		{
			StandInChart chart = new StandInChart();
			Assert.Equal("Black, Solid", chart.Border.ToString());
			chart.Border.DrawStyle = LineDrawStyle.Dash;
			// A thickness of 0 is accepted, and the border then reads "(None)".
			chart.Border.Thickness = 0;
			Assert.Equal(1, chart.ResizeCount);
			Assert.Equal("(None)", chart.Border.ToString());
			// The border shares its upper thickness bound with lines.
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.Border.Thickness = DefaultConstants.D_LineLineThicknessMax + 1);
			Assert.True(chart.Border.ShouldSerialize());
			chart.Border.ResetThickness();
			chart.Border.ResetDrawStyle();
			Assert.False(chart.Border.ShouldSerialize());
			// Corner radius and Raised are each checked alone against their defaults.
			chart.Border.CornerRadius = DefaultConstants.D_CornerRadius + 4;
			Assert.True(chart.Border.ShouldSerialize());
			chart.Border.ResetCornerRadius();
			chart.Border.Raised = !DefaultConstants.D_BorderRaised;
			Assert.True(chart.Border.ShouldSerialize());
			Assert.Equal("(3-D View)", chart.Transform3D.ToString());
		}

		[Fact]
		public void GridlinesScrollScaleAndSplineValidateTheirValues()
		{
			GridlinesAppearance gridlines = new GridlinesAppearance();
			// The maximum thickness is accepted; only values outside the range throw.
			gridlines.Thickness = DefaultConstants.D_LineLineThicknessMax;
			Assert.Throws<ArgumentOutOfRangeException>(() => gridlines.Thickness = -1);
			Assert.Equal("(Gridlines Not Visible)", gridlines.ToString());

			ScrollScaleAppearance scrollScale = new ScrollScaleAppearance();
			// Scroll 1.0 is accepted, but Scale 1.5 is not.
			scrollScale.Scroll = 1.0;
			Assert.Throws<ArgumentOutOfRangeException>(() => scrollScale.Scale = 1.5);

			StandInChart chart = new StandInChart();
			// A spline given the chart in its constructor is expected to resize the chart when its
			// thickness changes.
			SplineAppearance spline = new SplineAppearance(chart);
			spline.Thickness = 3;
			Assert.Equal(1, chart.ResizeCount);
			// A tension of 0.6 is out of range.
			Assert.Throws<ArgumentOutOfRangeException>(() => spline.SplineTension = 0.6f);
			Assert.True(spline.ShouldSerialize());
		}
	}
}
