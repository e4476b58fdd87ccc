// Stand-in for the toolkit's native core: the parts of node kits, kept by part name. A part set with
// SetPart is given back by GetPart (the kit takes a reference on it); of the parts a kit's catalog would make
// on demand, those whose class NativeStandIn.KitPartClass knows are made empty when asked for, else GetPart gives null.
using System;

internal unsafe partial class Module1
{
    /// <summary>SoBaseKit::setPart: puts the node in the kit under the part name (null removes the part).</summary>
    internal static int SoBaseKit_setPart(global::SoBaseKit* kit, string partName, global::SoNode* newPart)
    {
        if (partName == null) return 0;
        lock (NativeStandIn.Gate)
        {
            var old = NativeStandIn.GetObject<object>(kit, "part:" + partName);
            if (old is IntPtr) RefChild((IntPtr)old, -1);
            if (newPart != null) RefChild(new IntPtr(newPart), 1);
            NativeStandIn.SetObject(kit, "part:" + partName, newPart == null ? null : (object)new IntPtr(newPart));
        }
        return 1;
    }

    /// <summary>SoBaseKit::getPart, wrapped: the node set as that part, or null.</summary>
    internal static global::IXLAVIK.Inventor.Nodes.SoNode SoBaseKit_getPart(global::SoBaseKit* kit, string partName, bool makeIfNeeded, Type managedType)
    {
        if (partName == null) return null;
        var part = NativeStandIn.GetObject<object>(kit, "part:" + partName);
        var partClass = part == null && makeIfNeeded ? NativeStandIn.KitPartClass(kit, partName) : null;
        if (partClass != null) SoBaseKit_setPart(kit, partName, (global::SoNode*)NativeStandIn.New(partClass));
        if (partClass != null) part = NativeStandIn.GetObject<object>(kit, "part:" + partName);
        return part is IntPtr ? (global::IXLAVIK.Inventor.Nodes.SoNode)NativeStandIn.WrapAs((IntPtr)part, managedType) : null;
    }
}
