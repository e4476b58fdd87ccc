/*
 * Wraps a native single-value field that holds an integer box over x, y, z and t, working through
 * the handle kept by SoSField. Value is read-only and reads through native dbej, marshalling with
 * 32. The box is written only by the eight-int SetValue or by CopyFrom. Equals compares natively
 * when the runtime types match, and == and != are built on Equals. Each handle-using call ends
 * with GC.KeepAlive(this).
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

using IXLAVIK.SbLinear;

public class SoSFBox4i32 : SoSField, ISoSField<SbBox4i32>
{
    /// <summary>
    /// There is no setter, so use SetValue or CopyFrom to change the box.
    /// </summary>
    public virtual unsafe new SbBox4i32 Value
    {
        get
        {
            var unmanagedThis = this.UnmanagedHandle;
            // Marshalled with 32 as the second argument, against 24 for the 3D integer box.
            var z__ret = SbUtils.Marshall<SbBox4i32>((IntPtr)Module1.dbej((global::SoSFBox4i32*)unmanagedThis.ToPointer()), 32);
            GC.KeepAlive(this);
            return z__ret;
        }
    }

    protected internal SoSFBox4i32(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Binds the wrapper to the native field at obj. The base always gets NONE, and
    /// InitializeManagedFields runs only after the handle is set.
    /// </summary>
    protected internal unsafe SoSFBox4i32(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
    {
        global::SoSFBox4i32* ptr;
        ptr = (global::SoSFBox4i32*)obj.ToPointer();
        var unmanagedThis = new IntPtr(ptr);
        SetUnmanagedHandle(unmanagedThis);
        InitializeManagedFields();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Objects of any other runtime type, including subclasses, and null compare unequal
        // without a native call.
        if (obj != null && obj.GetType().Equals(this.GetType()))
        {
            var z__ret = false;
            var otherHandle = ((SoNetBase)obj).UnmanagedHandle;
            var unmanagedThis = this.UnmanagedHandle;
            // A nonzero native result counts as equal.
            if (Module1.dben((global::SoSFBox4i32*)unmanagedThis.ToPointer(), (global::SoSFBox4i32*)otherHandle.ToPointer()) != 0 ? true : false)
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

    public unsafe void CopyFrom(SoSFBox4i32 f)
    {
        if (f == null)
        {
            // A null source is rejected up front.
            throw new ArgumentNullException();
        }

        IntPtr mgdPtr;
        mgdPtr = SoNetBase.GetUnmanagedHandle(f);
        var unmanagedThis = this.UnmanagedHandle;
        // Copies f into this field natively, with this handle as the target and f's as the source.
        Module1.dbel((global::SoSFBox4i32*)unmanagedThis.ToPointer(), (global::SoSFBox4i32*)mgdPtr.ToPointer());
        GC.KeepAlive(this);
    }

    /// <summary>
    /// The four minimum coordinates come first, then the four maximum ones. For example, (0,0,0,0,
    /// 10,10,10,5) spans x, y and z from 0 to 10 and t from 0 to 5.
    /// </summary>
    public unsafe void SetValue(int xmin, int ymin, int zmin, int tmin, int xmax, int ymax, int zmax, int tmax)
    {
        var unmanagedThis = this.UnmanagedHandle;
        Module1.dbem((global::SoSFBox4i32*)unmanagedThis.ToPointer(), xmin, ymin, zmin, tmin, xmax, ymax, zmax, tmax);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoSFBox4i32 o1, SoSFBox4i32 o2)
    {
        // Forces SoNetBase's static constructor to run before comparing.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Two nulls are equal, and a lone null on the left is not.
        if (object.ReferenceEquals(o1, null))
        {
            return object.ReferenceEquals(o2, null);
        }
        return ((object)o1).Equals(o2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoSFBox4i32 o1, SoSFBox4i32 o2)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Computed as the negation of ==.
        return ((o1 == o2) ? false : true);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
    public unsafe new SbBox4i32 GetValue()
    {
        var unmanagedThis = this.UnmanagedHandle;
        // Reads exactly as the Value getter does.
        var z__ret = SbUtils.Marshall<SbBox4i32>((IntPtr)Module1.dbej((global::SoSFBox4i32*)unmanagedThis.ToPointer()), 32);
        GC.KeepAlive(this);
        return z__ret;
    }
}
