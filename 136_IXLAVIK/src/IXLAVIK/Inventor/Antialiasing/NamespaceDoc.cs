namespace IXLAVIK.Inventor.Antialiasing
{
	/// <summary>
	/// Namespace to perform antialiasing.
	/// </summary>
	public class NamespaceDoc
	{
	}
}
