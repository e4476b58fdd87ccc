// Stand-in for the toolkit's native reference counter: one count per native object, in the same
// "RefCount" slot that SoRefCounter_GetRefCount reads. Each change is reported to the notify function
// with the object's user data, as the native counter did, so that a wrapper holding callbacks is kept
// while native code holds its object. An object whose count falls to zero is kept (the stand-in never
// frees a block that a wrapper may still hold).

internal unsafe partial class externals
{
    static delegate* unmanaged[Cdecl]<void*, void> notify;

    internal static void SoRefCounter_SetNotifyChange(void* function)
    {
        notify = (delegate* unmanaged[Cdecl]<void*, void>)function;
    }

    internal static void SoRefCounter_SetUserData(global::SoRefCounter* counter, void* userData)
    {
        *(void**)NativeStandIn.Slot(counter, "RefCountUserData") = userData;
    }

    internal static void SoRefCounter_Ref(global::SoRefCounter* counter)
    {
        lock (NativeStandIn.Gate) *(int*)NativeStandIn.Slot(counter, "RefCount") += 1;
        Notify(counter);
    }

    internal static void SoRefCounter_Unref(global::SoRefCounter* counter)
    {
        lock (NativeStandIn.Gate)
        {
            var count = (int*)NativeStandIn.Slot(counter, "RefCount");
            if (*count > 0) *count -= 1;
        }
        Notify(counter);
    }

    static void Notify(global::SoRefCounter* counter)
    {
        var userData = *(void**)NativeStandIn.Slot(counter, "RefCountUserData");
        if (userData != null && notify != null) notify(userData);
    }
}
