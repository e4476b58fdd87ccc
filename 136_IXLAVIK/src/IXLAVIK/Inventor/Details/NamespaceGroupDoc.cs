namespace IXLAVIK.Inventor.Details
{
	/// <summary>
	/// Group of nodes to manipulate Details.
	/// <para>Refer to the Details namespace documentation for further information.</para>
	/// </summary>
	public class NamespaceGroupDoc
	{
	}
}
