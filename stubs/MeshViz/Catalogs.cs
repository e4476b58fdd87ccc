// Stand-in for the toolkit's native core, MeshViz part: the node kit catalogs of the MeshViz graph classes.
// The catalogs describe the native parts the engine builds; the stand-in has none, so each is an empty handle.
// (The graph classes call them through the NativeMethods holder of their own namespace.)
// What the stand-in does keep of them is the class of the parts a program asks a kit to make (GetPart with
// makeIfNeeded): those are made empty, of that class, on first request.
using System;
using System.Collections.Generic;

namespace IXLAVIK.MeshViz.Graph
{
internal unsafe partial class NativeMethods
{
    internal static IntPtr PoBarGetClassNodekitCatalog() { return IntPtr.Zero; }
    internal static IntPtr PoBiErrorPointFieldGetClassNodekitCatalog() { return IntPtr.Zero; }
    internal static IntPtr PoChartGetClassNodekitCatalog() { return IntPtr.Zero; }
    internal static IntPtr PoConicBarGetClassNodekitCatalog() { return IntPtr.Zero; }
    internal static IntPtr PoCylindricalBarGetClassNodekitCatalog() { return IntPtr.Zero; }
    internal static IntPtr PoGeneralizedBarGetClassNodekitCatalog() { return IntPtr.Zero; }
    internal static IntPtr PoGroup3Axis3GetClassNodekitCatalog() { return IntPtr.Zero; }
    internal static IntPtr PoGroup4AxisGetClassNodekitCatalog() { return IntPtr.Zero; }
    internal static IntPtr PoGroup6Axis3GetClassNodekitCatalog() { return IntPtr.Zero; }
}
}

internal static unsafe partial class NativeStandIn
{
    /// <summary>The parts the MeshViz kits make on demand, by the kit class that declares them: part name, part class.</summary>
    static readonly Dictionary<string, string[]> kitParts = new Dictionary<string, string[]>
    {
        { "PoAxis", new[] { "body", "SoGroup", "arrow", "SoGroup" } },
        { "PoCurve", new[] { "marker", "SoGroup" } },
        { "PoGroup2Axis", new[] { "xAxis", "PoLinearAxis", "yAxis", "PoLinearAxis" } },
        { "PoGroup6Axis3", new[] { "xUpAxis", "PoLinearAxis", "xDownAxis", "PoLinearAxis", "yLeftAxis", "PoLinearAxis",
                                   "yRightAxis", "PoLinearAxis", "zUpAxis", "PoLinearAxis", "zDownAxis", "PoLinearAxis" } },
    };

    /// <summary>The class of the part partName of the kit (a part of one of its appearance kits, as in
    /// "appearance.material", by its last name), or null when the kit makes no such part.</summary>
    internal static string KitPartClass(void* kit, string partName)
    {
        if (partName.EndsWith(".material")) return "SoMaterial";
        var wrapper = IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(new IntPtr(kit), typeof(IXLAVIK.Inventor.SoNetBase), false);
        for (var t = wrapper == null ? null : wrapper.GetType(); t != null; t = t.BaseType)
        {
            string[] parts;
            if (!kitParts.TryGetValue(t.Name, out parts)) continue;
            for (int i = 0; i < parts.Length; i += 2)
                if (parts[i] == partName) return parts[i + 1];
        }
        return null;
    }
}
