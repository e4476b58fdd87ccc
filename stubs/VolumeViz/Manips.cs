// Stand-in for the native side of the region-of-interest manip (SoROIManip): its dragger, and taking the place of
// the node at a path's tail (and giving it back), as the engine's manips do.
using System;

internal unsafe partial class NativeMethods
{
    /// <summary>SoROIManip::getDragger: the manip's tab box dragger, made on first use and kept with it.</summary>
    internal static IntPtr SoROIManip_GetDragger(IntPtr manip)
    {
        lock (NativeStandIn.Gate)
        {
            var dragger = NativeStandIn.GetObject<IXLAVIK.Inventor.Draggers.SoDragger>(manip.ToPointer(), "dragger");
            if (dragger == null)
            {
                dragger = (IXLAVIK.Inventor.Draggers.SoDragger)NativeStandIn.Wrap(NativeStandIn.New("SoTabBoxDragger"), typeof(IXLAVIK.Inventor.Draggers.SoTabBoxDragger));
                NativeStandIn.SetObject(manip.ToPointer(), "dragger", dragger);
            }
            return IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(dragger);
        }
    }

    /// <summary>SoROIManip::replaceNode: the manip takes the place of the path's tail in its parent.</summary>
    internal static int SoROIManip_ReplaceNode(IntPtr manip, IntPtr path) { return NativeStandIn.ReplaceTail(path.ToPointer(), manip.ToPointer(), false) ? 1 : 0; }

    /// <summary>SoROIManip::replaceManip: newOne (a new SoROI when none is given) takes the manip's place.</summary>
    internal static int SoROIManip_ReplaceManip(IntPtr manip, IntPtr path, IntPtr newOne)
    {
        if (newOne == IntPtr.Zero) newOne = new IntPtr(NativeStandIn.New("SoROI"));
        return NativeStandIn.ReplaceTail(path.ToPointer(), newOne.ToPointer(), false) ? 1 : 0;
    }
}
