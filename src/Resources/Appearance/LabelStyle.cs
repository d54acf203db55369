/*
 * Holds the settings for drawing one text label, with most initial values taken from
 * DefaultConstants. DefaultConstants keeps shared default instances of this class for each axis,
 * and Copy lets a caller take one and change it without altering that default.
 */
using System.Drawing;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// How a text label is drawn: font, colour, alignment, orientation and fitting.
	/// </summary>
	public class LabelStyle
	{
		private int rotationAngle;
		private bool flip;
		/// <summary>
		/// Starts as a reference to the shared default font, not a new Font, so a style never owns
		/// its initial font.
		/// </summary>
		private Font font = DefaultConstants.D_AxisLabelFont;
		private Color fontColor = DefaultConstants.D_TitleFontColor;
		private bool wrapText = DefaultConstants.D_TextWrapText;
		private StringAlignment horizontalAlign = DefaultConstants.D_TextHorizontalAlign;
		private StringAlignment verticalAlign = DefaultConstants.D_TextVerticalAlign;
		/// <summary>
		/// Clipping and horizontal orientation start from literals here rather than from
		/// DefaultConstants.
		/// </summary>
		private bool clipText = true;
		private TextOrientation orientation = TextOrientation.Horizontal;
		private bool fontSizeBestFit = DefaultConstants.D_TextFontSizeBestFit;

		public int RotationAngle { get { return rotationAngle; } set { rotationAngle = value; } }
		public bool Flip { get { return flip; } set { flip = value; } }
		public Font Font { get { return font; } set { font = value; } }
		public Color FontColor { get { return fontColor; } set { fontColor = value; } }
		public bool WrapText { get { return wrapText; } set { wrapText = value; } }
		public StringAlignment HorizontalAlign { get { return horizontalAlign; } set { horizontalAlign = value; } }
		public StringAlignment VerticalAlign { get { return verticalAlign; } set { verticalAlign = value; } }
		public bool ClipText { get { return clipText; } set { clipText = value; } }
		public TextOrientation Orientation { get { return orientation; } set { orientation = value; } }
		public bool FontSizeBestFit { get { return fontSizeBestFit; } set { fontSizeBestFit = value; } }

		/// <summary>
		/// Returns a member-wise copy; the copy shares the font.
		/// </summary>
		public LabelStyle Copy()
		{
			// MemberwiseClone copies the value fields, but the copy and the original hold the same
			// Font object. Assigning a new font to one leaves the other alone, while disposing the
			// shared font affects both.
			return (LabelStyle)MemberwiseClone();
		}
	}

	/// <summary>
	/// How a line is drawn.
	/// </summary>
	public class LineStyle
	{
		/// <summary>
		/// Lines start solid; DefaultConstants' minor gridline style sets Dot after construction.
		/// </summary>
		private LineDrawStyle drawStyle = LineDrawStyle.Solid;

		public LineDrawStyle DrawStyle { get { return drawStyle; } set { drawStyle = value; } }
	}
}
