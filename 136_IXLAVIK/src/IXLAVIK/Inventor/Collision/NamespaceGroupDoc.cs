namespace IXLAVIK.Inventor.Collision
{
	/// <summary>
	/// Group of nodes to perform collision detection between arbitrary scene graph shapes.
	/// <para>Refer to the Collision namespace documentation for further information.</para>
	/// </summary>
	public class NamespaceGroupDoc
	{
	}
}
