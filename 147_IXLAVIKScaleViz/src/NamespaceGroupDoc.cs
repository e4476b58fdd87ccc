using IXLAVIK;
using IXLAVIK.Inventor;
namespace IXLAVIK.ScaleViz
{
	/// <summary>
	/// Placeholder type with no members.
	/// </summary>
	public class NamespaceGroupDoc
	{
	}
	
} // END NAMESPACE IXLAVIK.ScaleViz
