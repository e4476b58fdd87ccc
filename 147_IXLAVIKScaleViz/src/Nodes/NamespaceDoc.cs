using IXLAVIK;
using IXLAVIK.Inventor;
namespace IXLAVIK.ScaleViz.Nodes
{
	/// <summary>
	/// IXLAVIK.ScaleViz.Nodes group documentation is merged in this namespace.
	/// </summary>
	public class NamespaceDoc
	{
	}
	
} // END NAMESPACE IXLAVIK.ScaleViz.Nodes
