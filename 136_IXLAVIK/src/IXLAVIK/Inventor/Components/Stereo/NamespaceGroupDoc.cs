/*
 * Declares a second empty public class in the Components.Stereo namespace, with no members.
 */
namespace IXLAVIK.Inventor.Components.Stereo
{
    public class NamespaceGroupDoc
    {
    }
}
