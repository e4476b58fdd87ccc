// Stand-in for the toolkit's native core: the children of group nodes. A group keeps its children's native
// handles in order (NativeStandIn.Children); adding a child takes a reference on it and removing one drops it,
// in the same "RefCount" slot that SoRefCounter_GetRefCount reads.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    static void RefChild(IntPtr child, int delta)
    {
        if (delta > 0) externals.SoRefCounter_Ref((global::SoRefCounter*)child.ToPointer());
        else externals.SoRefCounter_Unref((global::SoRefCounter*)child.ToPointer());
    }

    /// <summary>SoGroup::addChild</summary>
    internal static void SoGroup_addChild(global::SoGroup* group, global::SoNode* child)
    {
        if (child == null) return;
        lock (NativeStandIn.Gate)
        {
            NativeStandIn.Children(group).Add(new IntPtr(child));
            RefChild(new IntPtr(child), 1);
        }
    }

    /// <summary>SoGroup::insertChild: the child takes index newChildIndex (0 to the number of children).</summary>
    internal static void SoGroup_insertChild(global::SoGroup* group, global::SoNode* child, int newChildIndex)
    {
        if (child == null) return;
        lock (NativeStandIn.Gate)
        {
            var children = NativeStandIn.Children(group);
            if (newChildIndex < 0 || newChildIndex > children.Count) return;
            children.Insert(newChildIndex, new IntPtr(child));
            RefChild(new IntPtr(child), 1);
        }
    }

    /// <summary>SoGroup::getChild, wrapped: the child's wrapper, or null when the index is out of range.</summary>
    internal static global::IXLAVIK.Inventor.Nodes.SoNode SoGroup_getChild(global::SoGroup* group, int index, Type managedType)
    {
        IntPtr child;
        lock (NativeStandIn.Gate)
        {
            var children = NativeStandIn.Children(group);
            if (index < 0 || index >= children.Count) return null;
            child = children[index];
        }
        return (global::IXLAVIK.Inventor.Nodes.SoNode)NativeStandIn.WrapAs(child, managedType);
    }

    internal static int SoGroup_getNumChildren(global::SoGroup* group)
    {
        lock (NativeStandIn.Gate) return NativeStandIn.Children(group).Count;
    }

    internal static int SoGroup_findChild(global::SoGroup* group, global::SoNode* child)
    {
        lock (NativeStandIn.Gate) return NativeStandIn.Children(group).IndexOf(new IntPtr(child));
    }

    internal static void SoGroup_removeChild(global::SoGroup* group, int index)
    {
        lock (NativeStandIn.Gate)
        {
            var children = NativeStandIn.Children(group);
            if (index < 0 || index >= children.Count) return;
            var child = children[index];
            children.RemoveAt(index);
            RefChild(child, -1);
        }
    }

    internal static void SoGroup_removeAllChildren(global::SoGroup* group)
    {
        lock (NativeStandIn.Gate)
        {
            var children = NativeStandIn.Children(group);
            foreach (var child in children) RefChild(child, -1);
            children.Clear();
        }
    }

    internal static void SoGroup_replaceChild(global::SoGroup* group, int index, global::SoNode* newChild)
    {
        if (newChild == null) return;
        lock (NativeStandIn.Gate)
        {
            var children = NativeStandIn.Children(group);
            if (index < 0 || index >= children.Count) return;
            RefChild(new IntPtr(newChild), 1);
            RefChild(children[index], -1);
            children[index] = new IntPtr(newChild);
        }
    }
}

internal static unsafe partial class NativeStandIn
{
    static readonly Dictionary<System.Reflection.Assembly, Dictionary<string, List<Type>>> typesByName =
        new Dictionary<System.Reflection.Assembly, Dictionary<string, List<Type>>>();

    /// <summary>The types of asm named name, in the order asm.GetTypes() gives them (grouped once per assembly).</summary>
    static List<Type> TypesNamed(string name, System.Reflection.Assembly asm)
    {
        lock (gate)
        {
            Dictionary<string, List<Type>> byName;
            if (!typesByName.TryGetValue(asm, out byName))
            {
                typesByName[asm] = byName = new Dictionary<string, List<Type>>();
                foreach (var t in asm.GetTypes())
                {
                    List<Type> named;
                    if (!byName.TryGetValue(t.Name, out named)) byName[t.Name] = named = new List<Type>();
                    named.Add(t);
                }
            }
            List<Type> list;
            return byName.TryGetValue(name, out list) ? list : new List<Type>();
        }
    }

    /// <summary>
    /// The wrapper of a native object as managedType: the one already made for it, else a new wrapper of
    /// the managed class named like the native class it was made as (managedType may be abstract).
    /// </summary>
    internal static object WrapAs(IntPtr handle, Type managedType)
    {
        if (handle == IntPtr.Zero) return null;
        var wrapper = IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(handle, managedType, false);
        if (wrapper != null) return wrapper;
        var name = ClassName(handle.ToPointer());
        if (name == null) return Wrap(handle, managedType);
        Type concrete = null;
        foreach (var t in TypesNamed(name, managedType.Assembly))
            if (!t.IsAbstract && managedType.IsAssignableFrom(t)) { concrete = t; break; }
        return Wrap(handle, concrete ?? managedType);
    }
}
