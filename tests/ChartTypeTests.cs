using System;
using Infragistics.UltraChart.Resources.Appearance;
using UltraChart.StandIn;
using Xunit;

// Windows Forms controls belong to one thread: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UltraChart.Tests
{
	public class ChartTypeTests
	{
		[Fact]
		public void OutOfRangeValueThrowsAndValidValueReachesTheChart()
		{
			StandInChart chart = new StandInChart();
			Assert.Throws<ArgumentOutOfRangeException>(() => chart.PieChart.StartAngle = 361);
			chart.PieChart.StartAngle = 90;
			Assert.Equal(1, chart.InvalidateCount);
		}
	}
}
