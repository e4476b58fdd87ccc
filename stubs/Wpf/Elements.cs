// Stand-in for the toolkit's native core: the viewport region element that the scene interactors (140) read during
// event handling. The region is kept with the traversal state; a state that was given none has the toolkit's
// default region (SbViewportRegion.Default), as no window is measured here.
internal unsafe partial class SoViewportRegionElementInvoker
{
    /// <summary>SoViewportRegionElement::get(state)</summary>
    internal static System.IntPtr cmtm_IXLAVIK_SoViewportRegionElement_Get_S_MR(void* state)
    {
        var region = (IXLAVIK.Inventor.SbViewportRegion*)NativeStandIn.Slot(state, "ViewportRegion");
        var bytes = (byte*)region;
        bool set = false;
        for (int i = 0; i < sizeof(IXLAVIK.Inventor.SbViewportRegion) && !set; i++) set = bytes[i] != 0;
        if (!set) *region = IXLAVIK.Inventor.SbViewportRegion.Default;
        return new System.IntPtr(region);
    }
}
