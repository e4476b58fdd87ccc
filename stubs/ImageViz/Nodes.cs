// Stand-in for the native side of handing a node back to .NET (a path's head or tail, a node field's value, the
// node a search found, ...): the node's wrapper, or, when none is alive, a new one of the managed class named like
// the native class of the node, as SoGroup.GetChild gives (the generated stand-in made none for an abstract
// managedType such as SoNode, so SceneGraph.SearchName/SearchNode of 051 found nothing once a wrapper was collected).
internal unsafe partial class Module1
{
    internal static global::IXLAVIK.Inventor.Nodes.SoNode bnyk(global::SoNode* node, System.Type managedType)
    {
        return (global::IXLAVIK.Inventor.Nodes.SoNode)NativeStandIn.WrapAs(new System.IntPtr(node), managedType);
    }
}
