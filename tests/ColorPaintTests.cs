/*
 * Checks the colour model appearance and PaintElement. The ColorAppearance tests count
 * invalidations on a StandInChart and read ToString and ShouldSerialize; the PaintElement tests
 * follow how ElementType tracks the image, gradient and hatch settings and which GDI+ pen and
 * brush types GetPen, GetBrush and GetHilightBrush return for a rectangle or a path.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using UltraChart.StandIn;
using Xunit;

namespace UltraChart.Tests
{
	public class ColorPaintTests
	{
		[Fact]
		public void ColourSettingsReachTheChartAndNameThemselves()
		{
			StandInChart chart = new StandInChart();
			ColorAppearance colors = chart.ColorModel;
			colors.ModelStyle = ColorModels.CustomRandom;
			colors.Scaling = ColorScaling.Oscillating;
			colors.ColorBegin = Color.Red;
			colors.ColorEnd = Color.Yellow;
			colors.Grayscale = true;
			colors.AlphaLevel = 128;
			// Six settings, six invalidations: one for each setter.
			Assert.Equal(6, chart.InvalidateCount);
			// ToString is expected to join model style and scaling and to add Grayscale only when
			// it is on; a default model gives just "LinearRandom".
			Assert.Equal("CustomRandom,Oscillating,Grayscale", colors.ToString());
			Assert.True(colors.ShouldSerialize());
			Assert.Equal("LinearRandom", new ColorAppearance().ToString());
			Assert.False(new ColorAppearance().ShouldSerialize());
			// Flipping ApplyRowWise on the nested Skin alone is enough to make the whole colour
			// appearance serialize.
			ColorAppearance skinned = new ColorAppearance();
			skinned.Skin.ApplyRowWise = !skinned.Skin.ApplyRowWise;
			Assert.True(skinned.ShouldSerialize());
		}

		[Fact]
		public void NamedWebColoursOfACustomPaletteBecomeRgb()
		{
			ColorAppearance colors = new ColorAppearance();
			// Color.FromName with a name that is not a known colour, such as "#FF8000", gives a
			// colour whose ARGB value is zero; the palette setter is expected to read the hex text
			// and store 255, 128, 0, while known and ARGB colours pass through unchanged.
			colors.CustomPalette = new[] { Color.FromName("#FF8000"), Color.Navy, Color.FromArgb(1, 2, 3) };
			Assert.Equal(Color.FromArgb(255, 128, 0).ToArgb(), colors.CustomPalette[0].ToArgb());
			Assert.Equal(Color.Navy, colors.CustomPalette[1]);
			Assert.Equal(Color.FromArgb(1, 2, 3), colors.CustomPalette[2]);
			// Setting null is kept as null rather than turned into an empty palette.
			colors.CustomPalette = null;
			Assert.Null(colors.CustomPalette);
		}

		[Fact]
		public void ElementTypeFollowsImageGradientAndHatchBothWays()
		{
			PaintElement pe = new PaintElement();
			// ElementType is expected to show the highest fill that is set, ranked Image,
			// Gradient, Hatch, SolidFill: removing the image falls back to the gradient, removing
			// the gradient to the hatch, and removing the hatch to a solid fill.
			pe.Hatch = FillHatchStyle.Percent50;
			Assert.Equal(PaintElementType.Hatch, pe.ElementType);
			pe.FillGradientStyle = GradientStyle.Circular;
			Assert.Equal(PaintElementType.Gradient, pe.ElementType);
			using (Bitmap image = new Bitmap(4, 4))
			{
				pe.FillImage = image;
				Assert.Equal(PaintElementType.Image, pe.ElementType);
				pe.FillImage = null;
			}
			Assert.Equal(PaintElementType.Gradient, pe.ElementType);
			pe.FillGradientStyle = GradientStyle.None;
			Assert.Equal(PaintElementType.Hatch, pe.ElementType);
			pe.Hatch = FillHatchStyle.None;
			Assert.Equal(PaintElementType.SolidFill, pe.ElementType);
			// The constructor that takes a gradient style is expected to give Gradient with no
			// further setters.
			Assert.Equal(PaintElementType.Gradient, new PaintElement(Color.Red, Color.Blue, GradientStyle.Vertical).ElementType);
			PaintElement stopOpacity = new PaintElement();
			// FillStopOpacity alone marks the element for serialization, and ResetAll clears it
			// along with the rest.
			stopOpacity.FillStopOpacity = 100;
			Assert.True(stopOpacity.ShouldSerialize());
			stopOpacity.ResetAll();
			Assert.False(stopOpacity.ShouldSerialize());
		}

		[Fact]
		public void PensAndBrushesMatchTheElement()
		{
			PaintElement pe = new PaintElement(Color.Red, Color.Blue);
			// GetPen is expected to take its colour from Stroke and its width from StrokeWidth,
			// not from the fill colours.
			pe.Stroke = Color.Green;
			pe.StrokeWidth = 3;
			using (Pen pen = PaintElement.GetPen(pe))
			{
				Assert.Equal(Color.Green.ToArgb(), pen.Color.ToArgb());
				Assert.Equal(3f, pen.Width);
			}
			Rectangle rect = new Rectangle(0, 0, 40, 20);
			// With no gradient, hatch or image the brush is a SolidBrush in the first colour, Red;
			// a rectangle 1 pixel wide is expected to give the shared Brushes.Transparent instead,
			// which a caller must not dispose.
			Assert.Equal(Color.Red.ToArgb(), ((SolidBrush)PaintElement.GetBrush(pe, rect)).Color.ToArgb());
			Assert.Same(Brushes.Transparent, PaintElement.GetBrush(pe, new Rectangle(0, 0, 1, 20)));

			pe.Hatch = FillHatchStyle.ForwardDiagonal;
			// A hatch brush draws the pattern over the second colour, Blue, as its background.
			HatchBrush hatch = (HatchBrush)PaintElement.GetBrush(pe, rect);
			Assert.Equal(HatchStyle.ForwardDiagonal, hatch.HatchStyle);
			Assert.Equal(Color.Blue.ToArgb(), hatch.BackgroundColor.ToArgb());
			pe.Hatch = FillHatchStyle.None;

			// The six linear styles are expected to give a LinearGradientBrush and the three
			// radial ones a PathGradientBrush centred on the first colour; Raise gives a
			// SolidBrush.
			foreach (GradientStyle style in new[] { GradientStyle.Vertical, GradientStyle.Horizontal, GradientStyle.BackwardDiagonal,
				GradientStyle.ForwardDiagonal, GradientStyle.VerticalBump, GradientStyle.HorizontalBump })
			{
				pe.FillGradientStyle = style;
				Assert.IsType<LinearGradientBrush>(PaintElement.GetBrush(pe, rect));
			}
			foreach (GradientStyle style in new[] { GradientStyle.Circular, GradientStyle.Rectangular, GradientStyle.Elliptical })
			{
				pe.FillGradientStyle = style;
				PathGradientBrush radial = (PathGradientBrush)PaintElement.GetBrush(pe, rect);
				Assert.Equal(Color.Red.ToArgb(), radial.CenterColor.ToArgb());
			}
			pe.FillGradientStyle = GradientStyle.Raise;
			Assert.IsType<SolidBrush>(PaintElement.GetBrush(pe, rect));

			using (Bitmap image = new Bitmap(4, 4))
			{
				// A fill image is expected to win over the Raise gradient still set and to give a
				// TextureBrush.
				pe.FillImage = image;
				Assert.IsType<TextureBrush>(PaintElement.GetBrush(pe, rect));
			}
		}

		[Fact]
		public void PathBrushesMatchTheElementToo()
		{
			// The path overloads are expected to choose brush types as the rectangle ones do;
			// GetHilightBrush centres a PathGradientBrush on the highlight colour it is given, not
			// on the fill.
			PaintElement pe = new PaintElement(Color.Red, Color.Blue, GradientStyle.Elliptical);
			using (GraphicsPath path = new GraphicsPath())
			{
				path.AddRectangle(new Rectangle(10, 10, 40, 30));
				Assert.IsType<PathGradientBrush>(PaintElement.GetBrush(pe, path));
				pe.FillGradientStyle = GradientStyle.Raise;
				Assert.IsType<SolidBrush>(PaintElement.GetBrush(pe, path));
				pe.FillGradientStyle = GradientStyle.None;
				pe.Hatch = FillHatchStyle.Vertical;
				Assert.Equal(HatchStyle.Vertical, ((HatchBrush)PaintElement.GetBrush(pe, path)).HatchStyle);
				PathGradientBrush light = (PathGradientBrush)PaintElement.GetHilightBrush(pe, path, Color.White);
				Assert.Equal(Color.White.ToArgb(), light.CenterColor.ToArgb());
			}
		}
	}
}
