// Stand-in for the toolkit's native reference counter: one count per native object, in the same
// "RefCount" slot that SoRefCounter_GetRefCount reads. An object whose count falls to zero is kept
// (the stand-in never frees a block that a wrapper may still hold).
internal unsafe partial class externals
{
    internal static void SoRefCounter_Ref(global::SoRefCounter* counter)
    {
        lock (NativeStandIn.Gate) *(int*)NativeStandIn.Slot(counter, "RefCount") += 1;
        NativeStandIn.RefCountChanged(counter);
    }

    internal static void SoRefCounter_Unref(global::SoRefCounter* counter)
    {
        lock (NativeStandIn.Gate)
        {
            var count = (int*)NativeStandIn.Slot(counter, "RefCount");
            if (*count > 0) *count -= 1;
        }
        NativeStandIn.RefCountChanged(counter);
    }
}
