namespace IXLAVIK.Inventor.Antialiasing
{
	/// <summary>
	/// Group of nodes to perform antialiasing.
	/// <para>Refer to the Antialiasing namespace documentation for further information.</para>
	/// </summary>
	public class NamespaceGroupDoc
	{
	}
}
