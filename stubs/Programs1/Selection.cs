// Stand-in for the native selection node's list (SoSelection: select, deselect, toggle, the selected paths). Each
// path selected is kept as a copy starting at the selection node, as the native node keeps it. The paths a user
// picks are the engine's: no pick reaches this list.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    static List<IntPtr> SelectedPaths(void* selection) { return NativeStandIn.Kept<List<IntPtr>>(selection, "SelectedPaths"); }

    /// <summary>Where the list holds a path like path (from the selection node down), else -1.</summary>
    static int FindSelected(void* selection, NativeStandIn.PathChain chain)
    {
        var list = SelectedPaths(selection);
        int start = chain.Nodes.IndexOf(new IntPtr(selection));
        for (int i = 0; i < list.Count; i++)
        {
            var kept = NativeStandIn.Chain(list[i].ToPointer());
            bool same = start >= 0 && kept.Nodes.Count == chain.Nodes.Count - start;
            for (int k = 0; same && k < kept.Nodes.Count; k++)
                same = kept.Nodes[k] == chain.Nodes[start + k] && (k == 0 || kept.Indices[k] == chain.Indices[start + k]);
            if (same) return i;
        }
        return -1;
    }

    /// <summary>SoSelection::select(path): the part of path from the selection node down joins the list (once).</summary>
    internal static void dbrj(global::SoSelection* selection, global::SoPath* path)
    {
        if (path == null) return;
        lock (NativeStandIn.Gate)
        {
            var chain = NativeStandIn.Chain(path);
            int start = chain.Nodes.IndexOf(new IntPtr(selection));
            if (start < 0 || FindSelected(selection, chain) >= 0) return;
            SelectedPaths(selection).Add(new IntPtr(dagc(path, start, 0)));
        }
    }

    /// <summary>SoSelection::deselect(path)</summary>
    internal static void dbrk(global::SoSelection* selection, global::SoPath* path)
    {
        if (path == null) return;
        lock (NativeStandIn.Gate)
        {
            int i = FindSelected(selection, NativeStandIn.Chain(path));
            if (i >= 0) SelectedPaths(selection).RemoveAt(i);
        }
    }

    /// <summary>SoSelection::deselect(which)</summary>
    internal static void dbrk(global::SoSelection* selection, int which)
    {
        lock (NativeStandIn.Gate)
        {
            var list = SelectedPaths(selection);
            if (which >= 0 && which < list.Count) list.RemoveAt(which);
        }
    }

    /// <summary>SoSelection::toggle(path)</summary>
    internal static void dbrl(global::SoSelection* selection, global::SoPath* path)
    {
        if (dbrm(selection, path) != 0) dbrk(selection, path);
        else dbrj(selection, path);
    }

    /// <summary>SoSelection::isSelected(path)</summary>
    internal static int dbrm(global::SoSelection* selection, global::SoPath* path)
    {
        if (path == null) return 0;
        lock (NativeStandIn.Gate) return FindSelected(selection, NativeStandIn.Chain(path)) >= 0 ? 1 : 0;
    }

    /// <summary>SoSelection::deselectAll</summary>
    internal static void dbrn(global::SoSelection* selection)
    {
        lock (NativeStandIn.Gate) SelectedPaths(selection).Clear();
    }

    /// <summary>SoSelection::getNumSelected</summary>
    internal static int dbro(global::SoSelection* selection)
    {
        lock (NativeStandIn.Gate) return SelectedPaths(selection).Count;
    }

    /// <summary>SoSelection::getPath(index)</summary>
    internal static global::SoPath* dbrq(global::SoSelection* selection, int index)
    {
        lock (NativeStandIn.Gate)
        {
            var list = SelectedPaths(selection);
            return index >= 0 && index < list.Count ? (global::SoPath*)list[index].ToPointer() : null;
        }
    }
}
