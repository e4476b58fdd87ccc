namespace IXLAVIK.Inventor.Collision
{
	/// <summary>
	/// Classes to perform collision detection between arbitrary scene graph shapes.
	/// </summary>
	public class NamespaceDoc
	{
	}
}
