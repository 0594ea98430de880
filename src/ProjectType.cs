namespace Quadato.Wizards
{
	/// <summary>
	/// Kind of project a wizard creates.
	/// </summary>
	public enum ProjectType
	{
		Console,
		DynamicLibrary,
		TEMPLATE_PLUGIN_GUI
	}
}
