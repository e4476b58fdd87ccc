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
        return ReplaceTail(path, manip) ? 1 : 0;
    }

    /// <summary>SoTransformManip::replaceManip: newOne (a new transform when null) takes the place of the manip.</summary>
    internal static int ddio(global::SoTransformManip* manip, global::SoPath* path, global::SoTransform* newOne)
    {
        return ReplaceTail(path, newOne != null ? newOne : NativeStandIn.New("SoTransform")) ? 1 : 0;
    }

    static bool ReplaceTail(void* path, void* newNode)
    {
        if (path == null) return false;
        var chain = NativeStandIn.Chain(path);
        System.IntPtr tail, parent;
        int index;
        lock (NativeStandIn.Gate)
        {
            int n = chain.Nodes.Count;
            if (n < 2) return false;
            tail = chain.Nodes[n - 1];
            parent = chain.Nodes[n - 2];
            index = chain.Indices[n - 1];
        }
        foreach (var name in NativeStandIn.FieldNames(tail.ToPointer()))
            NativeStandIn.CopyAll(NativeStandIn.Field(newNode, name), NativeStandIn.FindField(tail.ToPointer(), name));
        global::Module1.SoGroup_replaceChild((global::SoGroup*)parent.ToPointer(), index, (global::SoNode*)newNode);
        lock (NativeStandIn.Gate) chain.Nodes[chain.Nodes.Count - 1] = new System.IntPtr(newNode);
        return true;
    }
}
}
