namespace Infragistics.UltraChart.Resources.Appearance
{
	/// <summary>
	/// Four margins, in pixels.
	/// </summary>
	public class Margins
	{
		private int left;
		private int right;
		private int top;
		private int bottom;

		/// <summary>
		/// Creates margins with the given values.
		/// </summary>
		public Margins(int left, int right, int top, int bottom)
		{
			this.left = left;
			this.right = right;
			this.top = top;
			this.bottom = bottom;
		}

		/// <summary>
		/// Creates a copy of the given margins.
		/// </summary>
		public Margins(Margins source) : this(source.left, source.right, source.top, source.bottom)
		{
		}

		public int Left { get { return left; } set { left = value; } }
		public int Right { get { return right; } set { right = value; } }
		public int Top { get { return top; } set { top = value; } }
		public int Bottom { get { return bottom; } set { bottom = value; } }
	}

	/// <summary>
	/// The editable margins of a title or legend.
	/// </summary>
	public class MarginsAppearance : AppearanceHelper
	{
		private Margins margins;

		/// <summary>
		/// Creates the margins held by the given property of the parent, starting from a copy of the given values.
		/// </summary>
		public MarginsAppearance(ChartAppearance parent, string property, Margins margins) : base(parent, property)
		{
			this.margins = new Margins(margins);
		}

		/// <summary>
		/// The left margin, in pixels.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		public int Left
		{
			get { return margins.Left; }
			set { margins.Left = value; UpdateParentProperty(); }
		}

		/// <summary>
		/// The right margin, in pixels.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		public int Right
		{
			get { return margins.Right; }
			set { margins.Right = value; UpdateParentProperty(); }
		}

		/// <summary>
		/// The top margin, in pixels.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		public int Top
		{
			get { return margins.Top; }
			set { margins.Top = value; UpdateParentProperty(); }
		}

		/// <summary>
		/// The bottom margin, in pixels.
		/// </summary>
		[System.ComponentModel.NotifyParentProperty(true)]
		public int Bottom
		{
			get { return margins.Bottom; }
			set { margins.Bottom = value; UpdateParentProperty(); }
		}
	}
}
