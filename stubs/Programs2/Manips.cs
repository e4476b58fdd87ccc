// Stand-in for the native transform manipulators (128): replaceNode and replaceManip swap the node at the tail of a
// path for another in its parent group, the newcomer taking the values of the fields the two share. What the
// manipulator then draws and how it is dragged are the engine's.
namespace IXLAVIK.Inventor
{
internal unsafe partial class Module1
{
    /// <summary>SoTransformManip::replaceNode: the manip takes the place of the transform at the tail of the path.</summary>
    internal static int ddin(global::SoTransformManip* manip, global::SoPath* path)
    {
        return NativeStandIn.ReplaceTail(path, manip, true) ? 1 : 0;
    }

    /// <summary>SoTransformManip::replaceManip: newOne (a new transform when null) takes the place of the manip.</summary>
    internal static int ddio(global::SoTransformManip* manip, global::SoPath* path, global::SoTransform* newOne)
    {
        return NativeStandIn.ReplaceTail(path, newOne != null ? newOne : NativeStandIn.New("SoTransform"), true) ? 1 : 0;
    }
}
}
