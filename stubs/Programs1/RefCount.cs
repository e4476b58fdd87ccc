// Stand-in for the native reference counter's change notice. The native counter reports each change of an object's
// count to the wrapper that registered for it (SoDisposable.CandidateForStrongReference: nodes holding managed
// callbacks). The wrapper then holds itself strongly while a group or another native owner holds the object, and
// lets go once only its own reference is left, so its callbacks live as long as the scene shows the node.
using System;

internal static unsafe partial class NativeStandIn
{
    /// <summary>Reports a change of the object's count to its wrapper, when the wrapper asked for it.</summary>
    internal static void RefCountChanged(void* obj)
    {
        var wrapper = IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(new IntPtr(obj), typeof(IXLAVIK.Inventor.SoDisposable), false)
            as IXLAVIK.Inventor.SoDisposable;
        if (wrapper != null && !wrapper.HasDispose && wrapper.CandidateForStrongReference) wrapper.InvokeRefCountCB();
    }
}
