namespace IXLAVIK.Inventor.Actions
{
	/// <summary>
	/// Contains all actions in Open Inventor.
	/// </summary>
	public class NamespaceDoc
	{
	}
}
