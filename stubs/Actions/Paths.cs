// Stand-in for the toolkit's native core: paths. A native path is a chain of nodes from its head down,
// each node after the head kept with its index among its parent's children (NativeStandIn.Children).
using System;
using System.Collections.Generic;

internal static unsafe partial class NativeStandIn
{
    internal sealed class PathChain
    {
        internal readonly List<IntPtr> Nodes = new List<IntPtr>();
        internal readonly List<int> Indices = new List<int>();
    }

    internal static PathChain Chain(void* path) { return Kept<PathChain>(path, "Chain"); }

    /// <summary>newNode takes the place of the node at the path's tail, in its parent group and in the path (with
    /// copyFields, it first takes the values of the fields the two share); false when the tail has no parent.</summary>
    internal static bool ReplaceTail(void* path, void* newNode, bool copyFields)
    {
        if (path == null) return false;
        lock (gate)
        {
            var chain = Chain(path);
            int tail = chain.Nodes.Count - 1;
            if (tail < 1) return false;
            if (copyFields)
                foreach (var name in FieldNames(chain.Nodes[tail].ToPointer()))
                    CopyAll(Field(newNode, name), FindField(chain.Nodes[tail].ToPointer(), name));
            global::Module1.SoGroup_replaceChild((global::SoGroup*)chain.Nodes[tail - 1], chain.Indices[tail], (global::SoNode*)newNode);
            chain.Nodes[tail] = new IntPtr(newNode);
            return true;
        }
    }

    /// <summary>A new native path holding the given chain.</summary>
    internal static void* NewPath(IList<IntPtr> nodes, IList<int> indices)
    {
        var path = New("SoPath");
        var chain = Chain(path);
        chain.Nodes.AddRange(nodes);
        chain.Indices.AddRange(indices);
        return path;
    }

    internal static void PathAppend(void* path, IntPtr child, int index)
    {
        lock (gate)
        {
            var chain = Chain(path);
            chain.Nodes.Add(child);
            chain.Indices.Add(chain.Nodes.Count == 1 ? -1 : index);
        }
    }

    internal static IntPtr PathNode(void* path, int i)
    {
        lock (gate)
        {
            var chain = Chain(path);
            return i >= 0 && i < chain.Nodes.Count ? chain.Nodes[i] : IntPtr.Zero;
        }
    }
}

internal unsafe partial class Module1
{
    /// <summary>SoPath::getLength</summary>
    internal static int dafx(global::SoPath* path)
    {
        lock (NativeStandIn.Gate) return NativeStandIn.Chain(path).Nodes.Count;
    }

    /// <summary>SoPath::setHead: the path becomes the node alone.</summary>
    internal static void dafm(global::SoPath* path, global::SoNode* node)
    {
        lock (NativeStandIn.Gate)
        {
            var chain = NativeStandIn.Chain(path);
            chain.Nodes.Clear();
            chain.Indices.Clear();
            if (node != null) NativeStandIn.PathAppend(path, new IntPtr(node), -1);
        }
    }

    /// <summary>SoPath::append(childIndex): the tail's child at that index.</summary>
    internal static void dafn(global::SoPath* path, int childIndex)
    {
        lock (NativeStandIn.Gate)
        {
            var chain = NativeStandIn.Chain(path);
            if (chain.Nodes.Count == 0) return;
            var children = NativeStandIn.Children(chain.Nodes[chain.Nodes.Count - 1].ToPointer());
            if (childIndex < 0 || childIndex >= children.Count) return;
            NativeStandIn.PathAppend(path, children[childIndex], childIndex);
        }
    }

    /// <summary>SoPath::append(childNode): a child of the tail (an empty path takes it as head).</summary>
    internal static void dafn(global::SoPath* path, global::SoNode* childNode)
    {
        if (childNode == null) return;
        lock (NativeStandIn.Gate)
        {
            var chain = NativeStandIn.Chain(path);
            if (chain.Nodes.Count == 0) { NativeStandIn.PathAppend(path, new IntPtr(childNode), -1); return; }
            int index = NativeStandIn.Children(chain.Nodes[chain.Nodes.Count - 1].ToPointer()).IndexOf(new IntPtr(childNode));
            if (index >= 0) NativeStandIn.PathAppend(path, new IntPtr(childNode), index);
        }
    }

    /// <summary>SoPath::append(fromPath): fromPath's head is the tail or one of its children.</summary>
    internal static void dafn(global::SoPath* path, global::SoPath* fromPath)
    {
        if (fromPath == null) return;
        lock (NativeStandIn.Gate)
        {
            var chain = NativeStandIn.Chain(path);
            var from = NativeStandIn.Chain(fromPath);
            if (from.Nodes.Count == 0) return;
            int start = 0;
            if (chain.Nodes.Count > 0 && chain.Nodes[chain.Nodes.Count - 1] == from.Nodes[0]) start = 1;
            else if (chain.Nodes.Count > 0)
            {
                int index = NativeStandIn.Children(chain.Nodes[chain.Nodes.Count - 1].ToPointer()).IndexOf(from.Nodes[0]);
                if (index < 0) return;
                NativeStandIn.PathAppend(path, from.Nodes[0], index);
                start = 1;
            }
            for (int i = start; i < from.Nodes.Count; i++) NativeStandIn.PathAppend(path, from.Nodes[i], from.Indices[i]);
        }
    }

    /// <summary>SoPath::push(childIndex)</summary>
    internal static void dafo(global::SoPath* path, int childIndex) { dafn(path, childIndex); }

    /// <summary>SoPath::pop</summary>
    internal static void dafp(global::SoPath* path)
    {
        lock (NativeStandIn.Gate)
        {
            var chain = NativeStandIn.Chain(path);
            if (chain.Nodes.Count == 0) return;
            chain.Nodes.RemoveAt(chain.Nodes.Count - 1);
            chain.Indices.RemoveAt(chain.Indices.Count - 1);
        }
    }

    /// <summary>SoPath::truncate(start): keeps the first start nodes.</summary>
    internal static void dafy(global::SoPath* path, int start)
    {
        lock (NativeStandIn.Gate)
        {
            var chain = NativeStandIn.Chain(path);
            if (start < 0 || start >= chain.Nodes.Count) return;
            chain.Nodes.RemoveRange(start, chain.Nodes.Count - start);
            chain.Indices.RemoveRange(start, chain.Indices.Count - start);
        }
    }

    /// <summary>SoPath::getHead</summary>
    internal static global::SoNode* dafj(global::SoPath* path) { return (global::SoNode*)NativeStandIn.PathNode(path, 0).ToPointer(); }

    /// <summary>SoPath::getTail</summary>
    internal static global::SoNode* dafq(global::SoPath* path) { return (global::SoNode*)NativeStandIn.PathNode(path, dafx(path) - 1).ToPointer(); }

    /// <summary>SoPath::getNode(i)</summary>
    internal static global::SoNode* dafr(global::SoPath* path, int i) { return (global::SoNode*)NativeStandIn.PathNode(path, i).ToPointer(); }

    /// <summary>SoPath::getNodeFromTail(i)</summary>
    internal static global::SoNode* dafs(global::SoPath* path, int i) { return (global::SoNode*)NativeStandIn.PathNode(path, dafx(path) - 1 - i).ToPointer(); }

    /// <summary>SoPath::getIndex(i): the index of node i among its parent's children (0 for the head).</summary>
    internal static int daft(global::SoPath* path, int i)
    {
        lock (NativeStandIn.Gate)
        {
            var chain = NativeStandIn.Chain(path);
            return i > 0 && i < chain.Indices.Count ? chain.Indices[i] : 0;
        }
    }

    /// <summary>SoPath::getIndexFromTail(i)</summary>
    internal static int dafv(global::SoPath* path, int i) { return daft(path, dafx(path) - 1 - i); }

    /// <summary>SoPath::getInstanceIndex: paths here do not cross instances, so it is always 0.</summary>
    internal static int dafu(global::SoPath* path, int i) { return 0; }

    internal static int dafw(global::SoPath* path, int i) { return 0; }

    /// <summary>SoPath::containsNode</summary>
    internal static int dafz(global::SoPath* path, global::SoNode* node)
    {
        lock (NativeStandIn.Gate) return NativeStandIn.Chain(path).Nodes.Contains(new IntPtr(node)) ? 1 : 0;
    }

    /// <summary>SoPath::findFork: the index of the last node the two paths share from their heads, or -1.</summary>
    internal static int dagb(global::SoPath* path, global::SoPath* other)
    {
        if (other == null) return -1;
        lock (NativeStandIn.Gate)
        {
            var a = NativeStandIn.Chain(path);
            var b = NativeStandIn.Chain(other);
            int i = 0;
            while (i < a.Nodes.Count && i < b.Nodes.Count && a.Nodes[i] == b.Nodes[i] && (i == 0 || a.Indices[i] == b.Indices[i])) i++;
            return i - 1;
        }
    }

    /// <summary>SoPath::containsPath: the other path's chain is within this one.</summary>
    internal static int daga(global::SoPath* path, global::SoPath* other)
    {
        if (other == null) return 0;
        lock (NativeStandIn.Gate)
        {
            var a = NativeStandIn.Chain(path);
            var b = NativeStandIn.Chain(other);
            for (int start = 0; start + b.Nodes.Count <= a.Nodes.Count; start++)
            {
                bool same = b.Nodes.Count > 0;
                for (int i = 0; i < b.Nodes.Count && same; i++)
                    same = a.Nodes[start + i] == b.Nodes[i] && (i == 0 || a.Indices[start + i] == b.Indices[i]);
                if (same) return 1;
            }
            return 0;
        }
    }

    /// <summary>SoPath::copy(startFromNodeIndex, numNodes): numNodes 0 copies to the tail.</summary>
    internal static global::SoPath* dagc(global::SoPath* path, int startFromNodeIndex, int numNodes)
    {
        lock (NativeStandIn.Gate)
        {
            var chain = NativeStandIn.Chain(path);
            int count = numNodes == 0 ? chain.Nodes.Count - startFromNodeIndex : numNodes;
            if (startFromNodeIndex < 0 || count < 0 || startFromNodeIndex + count > chain.Nodes.Count) return null;
            var indices = chain.Indices.GetRange(startFromNodeIndex, count);
            if (count > 0) indices[0] = -1;
            return (global::SoPath*)NativeStandIn.NewPath(chain.Nodes.GetRange(startFromNodeIndex, count), indices);
        }
    }
}
