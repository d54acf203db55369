using System.Collections;

namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// The interface for an object to be rendered within a label token.
	/// </summary>
	public interface IRenderLabel
	{
		/// <summary>
		/// This overloads object.ToString rather than overriding it, so a plain ToString call
		/// passes no context.
		/// </summary>
		string ToString( Hashtable Context );	
	}
}
