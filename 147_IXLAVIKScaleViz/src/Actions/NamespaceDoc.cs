using IXLAVIK;
using IXLAVIK.Inventor;
namespace IXLAVIK.ScaleViz.Actions
{
	/// <summary>
	/// IXLAVIK.ScaleViz.Actions group documentation is merged in this namespace.
	/// </summary>
	public class NamespaceDoc
	{
	}
	
} // END NAMESPACE IXLAVIK.ScaleViz.Actions
