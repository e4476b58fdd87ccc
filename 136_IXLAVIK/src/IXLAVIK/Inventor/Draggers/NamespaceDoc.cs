namespace IXLAVIK.Inventor.Draggers
{
	/// <summary>
	/// 3D manipulator of all the draggers.
	/// </summary>
	public class NamespaceDoc
	{
	}
}
