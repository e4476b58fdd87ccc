using IXLAVIK;
using IXLAVIK.Inventor;
namespace IXLAVIK.ScaleViz
{
	/// <summary>
	/// IXLAVIK.ScaleViz group documentation is merged in this namespace.
	/// </summary>
	public class NamespaceDoc
	{
	}
	
} // END NAMESPACE IXLAVIK.ScaleViz
