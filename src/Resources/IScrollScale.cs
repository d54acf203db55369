/*
 * Describes scrolling and scaling a visible window inside a total range, set through scroll and
 * scale values, percentages, interval counts or fitting item widths into a total width. Bounds and
 * ranges are typed as object.
 */
namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// Summary description for IScrollScale.
	/// </summary>
	public interface IScrollScale
	{
		double Scroll
		{
			get;
			set;
		}

		double Scale
		{
			get;
			set;
		}

		double IntervalPercentageWindow
		{
			get;
            set;
		}

		double IntervalPercentageTotal
		{
			get;
            set;
		}

		object WindowInterval
		{
			get;
            set;
		}

		void IntervalCountWindow(int n);

		void IntervalCountTotal(int n);

		void IntervalFit(double totalWidth, double itemWidth);

		object Minimum
		{
			get;
            set;
		}

		object Maximum
		{
			get;
            set;
		}

		object WindowMinimum
		{
			get;
            set;
		}

		object WindowMaximum
		{
			get;
            set;
		}

		object WindowRange
		{
			get;
		}

		object TotalRange
		{
			get;
		}
	}
}
