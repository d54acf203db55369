namespace Infragistics.UltraChart.Shared.Styles
{
	/// <summary>
	/// Enumeration of the available options for the mechanism by which to
	/// send rendered images.
	/// </summary>
	public enum ImageDeploymentScenario
	{
		FileSystem,
		Session
	}
}
