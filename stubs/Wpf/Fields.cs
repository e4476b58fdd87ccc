// Stand-in for the toolkit's native core: SoSFNode's getter (the generated stand-in, which can't pair it with its
// setter dbik, returns null): the field gives back the node last set. The scene orbiter's viewing cube shows the
// camera kept in its sceneCamera field.
namespace IXLAVIK.Inventor
{
    internal unsafe partial class Module1
    {
        /// <summary>SoSFNode::getValue (SoSFNode.Value, GetValue).</summary>
        internal static global::SoNode* dbij(global::SoSFNode* field, int index)
        {
            return (global::SoNode*)*(void**)NativeStandIn.Slot(field, "Value");
        }
    }
}
