using System.ComponentModel;

namespace Infragistics.UltraChart.Resources.Editor
{
	/// <summary>
	/// Interface for object who has component and property set.
	/// </summary>
	public interface IHaveComponent
	{
		object Component
		{
			get;
			set;
		}

		PropertyDescriptor Property
		{
			get;
			set;
		}

		/// <summary>
		/// All three members are read-write. Nothing in this interface ties Property or Context to
		/// Component.
		/// </summary>
		ITypeDescriptorContext Context
		{
			get;
			set;
		}
	}
}
