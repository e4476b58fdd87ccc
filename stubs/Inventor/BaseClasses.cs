// Stand-in for the toolkit's native core: what the base classes (SoBase, SoFieldContainer, SoNode, SoAction) ask
// of the native side. Names, flags and the applied node are kept with the native object; nothing is traversed,
// drawn or computed.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    static readonly Dictionary<string, IntPtr> namedObjects = new Dictionary<string, IntPtr>();

    /// <summary>SoBase::setName: the object's name; SoNode_getByName finds the last object given it.</summary>
    internal static void SoBase_setName(void* obj, string name)
    {
        NativeStandIn.SetObject(obj, "name", name ?? "");
        lock (NativeStandIn.Gate) namedObjects[name ?? ""] = new IntPtr(obj);
    }

    internal static string SoBase_getName(void* obj)
    {
        return NativeStandIn.GetObject<string>(obj, "name") ?? "";
    }

    /// <summary>SoNode::getByName: the last object named name that still carries it, or null.</summary>
    internal static void* SoNode_getByName(string name)
    {
        IntPtr obj;
        lock (NativeStandIn.Gate)
            if (name == null || !namedObjects.TryGetValue(name, out obj)) return null;
        return NativeStandIn.GetObject<string>(obj.ToPointer(), "name") == name ? obj.ToPointer() : null;
    }

    /// <summary>SoNode::copy: a new node of the same class with the same values, fields and (copied) children;
    /// a node met twice below it is copied once.</summary>
    internal static void* SoNode_copy(void* node, int copyConnections)
    {
        return CopyNode(node, new Dictionary<IntPtr, IntPtr>());
    }

    static void* CopyNode(void* node, Dictionary<IntPtr, IntPtr> done)
    {
        IntPtr copied;
        if (done.TryGetValue(new IntPtr(node), out copied)) return copied.ToPointer();
        void* copy = CopyOf(node);
        done[new IntPtr(node)] = new IntPtr(copy);
        foreach (string name in NativeStandIn.FieldNames(node))
            NativeStandIn.CopyAll(NativeStandIn.Field(copy, name), NativeStandIn.FindField(node, name));
        var copies = new List<IntPtr>();
        foreach (IntPtr child in NativeStandIn.ChildrenCopy(new IntPtr(node))) copies.Add(new IntPtr(CopyNode(child.ToPointer(), done)));
        lock (NativeStandIn.Gate) NativeStandIn.Children(copy).AddRange(copies);
        return copy;
    }

    /// <summary>SoNode::touch: nothing observes the change here.</summary>
    internal static void SoNode_touch(void* node) { }

    internal static void SoNode_setOverride(void* node, int state) { *(int*)NativeStandIn.Slot(node, "override") = state; }

    internal static int SoNode_isOverride(void* node) { return *(int*)NativeStandIn.Slot(node, "override"); }

    /// <summary>The native node's own doAction / GLRender / getBoundingBox: nothing is drawn or measured.</summary>
    internal static void SoNode_doAction(void* node, void* action) { }

    internal static void SoNode_GLRender(void* node, void* action) { }

    internal static void SoNode_getBoundingBox(void* node, void* action) { }

    internal static int SoFieldContainer_getNumFields(void* container)
    {
        return NativeStandIn.FieldNames(container).Count;
    }

    internal static void* SoFieldContainer_getFieldByIndex(void* container, int index)
    {
        return NativeStandIn.FindField(container, NativeStandIn.FieldNames(container)[index]);
    }

    /// <summary>SoFieldContainer::enableNotify: keeps the setting (on until first turned off); returns the previous one.</summary>
    internal static int SoFieldContainer_enableNotify(void* container, int flag)
    {
        int* off = (int*)NativeStandIn.Slot(container, "notifyOff");
        int previous = *off == 0 ? 1 : 0;
        *off = flag != 0 ? 0 : 1;
        return previous;
    }

    /// <summary>SoAction::apply: the node or path applied to is kept with the action; nothing is traversed.</summary>
    internal static void SoAction_apply(void* action, void* node) { *(void**)NativeStandIn.Slot(action, "appliedTo") = node; NativeStandIn.Apply(action, node, false); }

    internal static void SoAction_applyPath(void* action, void* path) { *(void**)NativeStandIn.Slot(action, "appliedTo") = path; NativeStandIn.Apply(action, path, true); }

    internal static void SoAction_forwardTraversal(void* action, void* node) { }

    internal static void SoState_delete(void* state) { NativeStandIn.Delete(state); }

    /// <summary>SoAction::getState: one state object per action, made on first request.</summary>
    internal static void* SoAction_getState(void* action)
    {
        void** state = (void**)NativeStandIn.Slot(action, "state");
        if (*state == null) *state = NativeStandIn.New("SoState");
        return *state;
    }
}
