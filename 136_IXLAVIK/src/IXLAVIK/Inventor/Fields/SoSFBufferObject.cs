/*
 * Wraps a native single-value field that refers to a buffer object, converting between the native
 * pointer the field stores and a managed SoBufferObject. Reading calls native dbeq; an empty field
 * returns null, and otherwise bomw turns the pointer into a managed object. Writing passes the
 * buffer's handle to dber, and the obsolete SetValue does the same. On a managed dispose,
 * DisposeInternal empties the field and disposes the buffer's wrapper when that wrapper permits
 * it, and then the base cleanup runs. Equality needs the same runtime type and a nonzero native
 * comparison.
 */
namespace IXLAVIK.Inventor.Fields;

using System;
using System.Runtime.InteropServices;

using IXLAVIK;
using IXLAVIK.GL;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Sensors;

public class SoSFBufferObject : SoSField, ISoSField<SoBufferObject>
{
    public virtual unsafe new SoBufferObject Value
    {
        get
        {
            SoNetBase managedResult;
            global::SoBufferObject* nativeResult;
            var unmanagedThis = this.UnmanagedHandle;
            // The native getter is called with 0 as its second argument, and a null result means
            // the field holds no buffer.
            nativeResult = Module1.dbeq((global::SoSFBufferObject*)unmanagedThis.ToPointer(), 0);
            if (nativeResult == null)
            {
                GC.KeepAlive(this);
                // The wrapper is still kept alive on this early return, because the native call
                // has already used its handle.
                return null;
            }
            // bomw produces the managed object for the non-null pointer, and the result is cast to
            // SoBufferObject.
            managedResult = Module1.bomw(nativeResult, typeof(SoBufferObject));
            GC.KeepAlive(this);
            return (SoBufferObject)managedResult;
        }

        set
        {
            IntPtr mgdPtr;
            // The buffer's handle is fetched from the managed object. DisposeInternal uses this
            // setter with null to clear the field.
            mgdPtr = SoNetBase.GetUnmanagedHandle(value);
            var unmanagedThis = this.UnmanagedHandle;
            Module1.dber((global::SoSFBufferObject*)unmanagedThis.ToPointer(), (global::SoBufferObject*)mgdPtr.ToPointer());
            // Keeps both the buffer and the field wrapper reachable until dber has stored the
            // pointer.
            GC.KeepAlive(value);
            GC.KeepAlive(this);
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override unsafe void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
    {
        // Runs only for a managed dispose and only while HasDispose is false. In every other case,
        // control goes straight to the base cleanup.
        if (HasDispose == false && disposingManaged == true)
        {
            SoBufferObject dispValue;
            IntPtr managedDispValue;
            var z__thisPtr = this.UnmanagedHandle;
            // Reads the stored buffer pointer with the same native getter that Value uses.
            managedDispValue = new IntPtr(Module1.dbeq((global::SoSFBufferObject*)z__thisPtr.ToPointer(), 0));
            // Finds the managed object for that pointer through PanObjectManager instead of bomw,
            // and the result may be null.
            dispValue = (SoBufferObject)PanObjectManager.GetManagedObjectFor(managedDispValue, typeof(SoBufferObject), false);
            // The field is emptied before the buffer is disposed, so it no longer refers to the
            // buffer when Dispose runs.
            Value = null;
            // Disposes only when a managed object was found and its IsDisposable flag is set.
            if (null != dispValue && ((SoDisposable)dispValue).IsDisposable)
            {
                ((IDisposable)dispValue).Dispose();
            }
        }

        // Base cleanup always runs, and it runs after the buffer handling.
        base.DisposeInternal(disposingManaged);
    }

    protected internal SoSFBufferObject(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Attaches to the native field at obj. c is ignored in favour of NONE, and the handle is set
    /// before managed fields are initialised.
    /// </summary>
    protected internal unsafe SoSFBufferObject(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
    {
        global::SoSFBufferObject* ptr;
        ptr = (global::SoSFBufferObject*)obj.ToPointer();
        var unmanagedThis = new IntPtr(ptr);
        SetUnmanagedHandle(unmanagedThis);
        InitializeManagedFields();
    }

    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe new SoBufferObject GetValue()
    {
        SoNetBase managedResult;
        global::SoBufferObject* nativeResult;
        var unmanagedThis = this.UnmanagedHandle;
        // Same steps as the Value getter, including returning null for an empty field.
        nativeResult = Module1.dbeq((global::SoSFBufferObject*)unmanagedThis.ToPointer(), 0);
        if (nativeResult == null)
        {
            GC.KeepAlive(this);
            return null;
        }
        managedResult = Module1.bomw(nativeResult, typeof(SoBufferObject));
        GC.KeepAlive(this);
        return (SoBufferObject)managedResult;
    }

    public unsafe void CopyFrom(SoSFBufferObject f)
    {
        if (f == null)
        {
            // A null source throws before its handle is read.
            throw new ArgumentNullException();
        }

        IntPtr mgdPtr;
        mgdPtr = SoNetBase.GetUnmanagedHandle(f);
        var unmanagedThis = this.UnmanagedHandle;
        // Copies natively from f into this field, with this handle as the target.
        Module1.dbep((global::SoSFBufferObject*)unmanagedThis.ToPointer(), (global::SoSFBufferObject*)mgdPtr.ToPointer());
        GC.KeepAlive(this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Compares natively only for an exact runtime type match, and otherwise returns false.
        if (obj != null && obj.GetType().Equals(this.GetType()))
        {
            var z__ret = false;
            var otherHandle = ((SoNetBase)obj).UnmanagedHandle;
            var unmanagedThis = this.UnmanagedHandle;
            if (Module1.dbes((global::SoSFBufferObject*)unmanagedThis.ToPointer(), (global::SoSFBufferObject*)otherHandle.ToPointer()) != 0 ? true : false)
            {
                z__ret = true;
            }
            else
            {
                z__ret = false;
            }

            GC.KeepAlive(this);
            return z__ret;
        }

        GC.KeepAlive(this);
        return false;
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
    public unsafe void SetValue(SoBufferObject newValue)
    {
        IntPtr mgdPtr;
        mgdPtr = SoNetBase.GetUnmanagedHandle(newValue);
        var unmanagedThis = this.UnmanagedHandle;
        // Takes the same path as the Value setter, keeping newValue and this alive across the
        // native call.
        Module1.dber((global::SoSFBufferObject*)unmanagedThis.ToPointer(), (global::SoBufferObject*)mgdPtr.ToPointer());
        GC.KeepAlive(newValue);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoSFBufferObject o1, SoSFBufferObject o2)
    {
        // Evaluates == and inverts the result.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        return ((o1 == o2) ? false : true);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoSFBufferObject o1, SoSFBufferObject o2)
    {
        // Ensures SoNetBase's static constructor has run before the null checks and Equals.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        if (object.ReferenceEquals(o1, null))
        {
            return object.ReferenceEquals(o2, null);
        }
        return ((object)o1).Equals(o2);
    }
}
