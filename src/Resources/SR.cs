using System.ComponentModel;
using System.Resources;

namespace Infragistics.UltraChart.Resources
{
	/// <summary>
	/// Looks up the library's texts in its embedded string resource (SR.resx).
	/// </summary>
	public sealed class SR
	{
		private static readonly ResourceManager resources = new ResourceManager("Infragistics.UltraChart.Resources.SR", typeof(SR).Assembly);

		private SR()
		{
		}

		/// <summary>
		/// Returns the text stored under the given key, or the key itself when there is none.
		/// </summary>
		public static string GetString(string name)
		{
			return resources.GetString(name) ?? name;
		}
	}

	/// <summary>
	/// A property description whose text is looked up in the string resource when it is asked for.
	/// </summary>
	public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public LocalizedDescriptionAttribute(string key) : base(key)
		{
		}

		public override string Description
		{
			get { return SR.GetString(DescriptionValue); }
		}
	}

	/// <summary>
	/// A property category whose name is looked up in the string resource when it is first asked for.
	/// </summary>
	public sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string key) : base(key)
		{
		}

		protected override string GetLocalizedString(string value)
		{
			return SR.GetString(value);
		}
	}
}
