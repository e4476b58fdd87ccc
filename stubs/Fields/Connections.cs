// Stand-in for the toolkit's native core: field connections (SoField.ConnectFrom, AppendConnection, Disconnect and
// the queries). Connecting copies the source field's values into the field once; the source is remembered so that
// the queries and Disconnect answer for it. Nothing is re-evaluated or notified afterwards, and an engine output
// holds no value to copy.
using System;
using System.Collections.Generic;

internal unsafe partial class Module1
{
    static readonly Dictionary<IntPtr, List<IntPtr>> fieldSources = new Dictionary<IntPtr, List<IntPtr>>();
    static readonly HashSet<IntPtr> fieldConnectionsOff = new HashSet<IntPtr>();

    static List<IntPtr> SourcesOf(void* field)
    {
        List<IntPtr> sources;
        if (!fieldSources.TryGetValue(new IntPtr(field), out sources)) fieldSources[new IntPtr(field)] = sources = new List<IntPtr>();
        return sources;
    }

    /// <summary>A source that is a field (made by its container) gives its values to the field.</summary>
    static int Connect(void* field, void* from, bool append)
    {
        if (from == null) return 0;
        lock (NativeStandIn.Gate)
        {
            var sources = SourcesOf(field);
            if (!append) sources.Clear();
            if (!sources.Contains(new IntPtr(from))) sources.Add(new IntPtr(from));
        }
        NativeStandIn.SetObject(field, "ConnectedFrom", new IntPtr(from));
        if (NativeStandIn.FieldContainer(from) != null) NativeStandIn.CopyAll(field, from);
        return 1;
    }

    // SoField.ConnectFrom(field or engine output)
    internal static int cwsq(void* field, void* from) { return Connect(field, from, false); }

    // SoField.AppendConnection(field or engine output)
    internal static int cwsr(void* field, void* from) { return Connect(field, from, true); }

    // SoField.Disconnect(): every connection; Disconnect(from): that one
    internal static void cwss(void* field) { lock (NativeStandIn.Gate) fieldSources.Remove(new IntPtr(field)); NativeStandIn.SetObject(field, "ConnectedFrom", null); }

    internal static void cwss(void* field, void* from) { lock (NativeStandIn.Gate) SourcesOf(field).Remove(new IntPtr(from)); }

    // SoField.GetNumConnections, IsConnected, IsConnectedFromField, IsConnectedFromEngine
    internal static int cwsl(void* field) { lock (NativeStandIn.Gate) return SourcesOf(field).Count; }

    internal static int cwsm(void* field) { return cwsl(field) > 0 ? 1 : 0; }

    internal static int cwsw(void* field)
    {
        lock (NativeStandIn.Gate)
            foreach (IntPtr s in SourcesOf(field)) if (NativeStandIn.FieldContainer(s.ToPointer()) != null) return 1;
        return 0;
    }

    internal static int cwsv(void* field)
    {
        lock (NativeStandIn.Gate)
            foreach (IntPtr s in SourcesOf(field)) if (NativeStandIn.FieldContainer(s.ToPointer()) == null) return 1;
        return 0;
    }

    // SoField.EnableConnection / IsConnectionEnabled (enabled until turned off)
    internal static void cwsp(void* field, int flag)
    {
        lock (NativeStandIn.Gate)
            if (flag != 0) fieldConnectionsOff.Remove(new IntPtr(field)); else fieldConnectionsOff.Add(new IntPtr(field));
    }

    internal static int cwsk(void* field) { lock (NativeStandIn.Gate) return fieldConnectionsOff.Contains(new IntPtr(field)) ? 0 : 1; }
}
