// Stand-in for the toolkit's native core, MeshViz part: the node kit catalogs of the MeshViz graph classes.
// The catalogs describe the native parts the engine builds; the stand-in has none, so each is an empty handle.
// (The graph classes call them through the NativeMethods holder of their own namespace.)
using System;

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
