namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// StackStyle -- Used to determine the style of stacked values.
	/// </summary>
	public enum StackStyle 
	{ 
		/// <summary>
		/// Normal is zero and therefore the default.
		/// </summary>
		Normal, 
		Complete 
	}
}
