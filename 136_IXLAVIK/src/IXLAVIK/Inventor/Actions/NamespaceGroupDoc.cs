namespace IXLAVIK.Inventor.Actions
{
	/// <summary>
	/// Group of actions.
	/// <para>Refer to the Actions namespace documentation for further information.</para>
	/// </summary>
	public class NamespaceGroupDoc
	{
	}
}
