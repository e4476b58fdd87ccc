namespace IXLAVIK.Inventor.Details
{
	/// <summary>
	/// Details are lightweight objects that identify a particular object in a graphical scene.
	/// </summary>
	public class NamespaceDoc
	{
	}
}
