namespace Quadato.Wizards
{
	/// <summary>
	/// Programming language of the template, read from its wizard data.
	/// </summary>
	public enum Language
	{
		CSharp,
		VisualBasic
	}
}
