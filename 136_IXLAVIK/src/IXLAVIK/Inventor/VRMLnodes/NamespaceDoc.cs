/*
 * Declares an empty public class in the VRMLnodes namespace, with no members.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
    public class NamespaceDoc
    {}
}
