using IXLAVIK;
using IXLAVIK.Inventor;
namespace IXLAVIK.ScaleViz.Interaction
{
	/// <summary>
	/// IXLAVIK.ScaleViz.Interaction group documentation is merged in this namespace.
	/// </summary>
	public class NamespaceDoc
	{
	}
	
} // END NAMESPACE IXLAVIK.ScaleViz.Interaction
