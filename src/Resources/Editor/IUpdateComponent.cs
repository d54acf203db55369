/*
 * Contract for an object that gets and sets a value, links to a ChartUIEditorBase, and handles
 * Apply, Cancel, Ok and Preview.
 */
namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Summary description for IUpdateComponent.
	/// </summary>
	public interface IUpdateComponent
	{
		void Apply();

		void Cancel();

		void Ok();

		void Preview();

		ChartUIEditorBase Editor
		{
			get;
			set;
		}

		void SetValue(object val);

		object GetValue();
	}
}
