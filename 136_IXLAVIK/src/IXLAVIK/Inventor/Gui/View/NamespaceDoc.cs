/*
 * Declares an empty public class in the Gui.View namespace, with no members.
 */
namespace IXLAVIK.Inventor.Gui.View
{
    public class NamespaceDoc
    {}
}
