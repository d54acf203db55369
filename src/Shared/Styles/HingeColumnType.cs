namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// CandleChart specific classes
	///
	///	enum ColumnType -- Used to signify which hinge number the wick is drawn across
	///								the hinge column.
	/// </summary>
	public enum HingeColumnType 
	{ Open, High, Low, Close}
}
