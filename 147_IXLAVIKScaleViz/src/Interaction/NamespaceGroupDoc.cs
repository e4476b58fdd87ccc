/*
 * Declares an empty public class with no members or behavior.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
namespace IXLAVIK.ScaleViz.Interaction
{
	public class NamespaceGroupDoc
	{
	}
	
} // END NAMESPACE IXLAVIK.ScaleViz.Interaction
