/*
 * Wraps a native single-value field that holds a 3D box of shorts, working through the handle kept
 * by SoSField. Value has only a getter, which reads through native dbee and marshals with 12. The
 * box is changed only through the six-short SetValue or through CopyFrom. Equals compares natively
 * only when both objects have the same runtime type, and == and != build on it. Every call that
 * uses a handle ends with GC.KeepAlive(this).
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

public class SoSFBox3s : SoSField, ISoSField<SbBox3s>
{
    /// <summary>
    /// Read-only, so an assignment to Value does not compile. There is also no SbVec-based SetValue
    /// here, unlike the float and int box fields.
    /// </summary>
    public virtual unsafe new SbBox3s Value
    {
        get
        {
            var unmanagedThis = this.UnmanagedHandle;
            // The marshalling argument here is 12, where the float and int boxes pass 24.
            var z__ret = SbUtils.Marshall<SbBox3s>((IntPtr)Module1.dbee((global::SoSFBox3s*)unmanagedThis.ToPointer()), 12);
            GC.KeepAlive(this);
            return z__ret;
        }
    }

    protected internal SoSFBox3s(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Attaches the wrapper to the native field at obj. The base always receives NONE, and the
    /// handle is stored before the managed fields are initialised.
    /// </summary>
    protected internal unsafe SoSFBox3s(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
    {
        global::SoSFBox3s* ptr;
        ptr = (global::SoSFBox3s*)obj.ToPointer();
        var unmanagedThis = new IntPtr(ptr);
        SetUnmanagedHandle(unmanagedThis);
        InitializeManagedFields();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Requires the same runtime type. Null or any other type gives false without a native
        // call.
        if (obj != null && obj.GetType().Equals(this.GetType()))
        {
            var z__ret = false;
            var otherHandle = ((SoNetBase)obj).UnmanagedHandle;
            var unmanagedThis = this.UnmanagedHandle;
            // A nonzero native result means the two boxes are equal.
            if (Module1.dbei((global::SoSFBox3s*)unmanagedThis.ToPointer(), (global::SoSFBox3s*)otherHandle.ToPointer()) != 0 ? true : false)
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

    public unsafe void CopyFrom(SoSFBox3s f)
    {
        if (f == null)
        {
            // A null source throws before any handle is read.
            throw new ArgumentNullException();
        }

        IntPtr mgdPtr;
        mgdPtr = SoNetBase.GetUnmanagedHandle(f);
        var unmanagedThis = this.UnmanagedHandle;
        // Copies the whole box from f into this field natively, with this handle as the target.
        Module1.dbeg((global::SoSFBox3s*)unmanagedThis.ToPointer(), (global::SoSFBox3s*)mgdPtr.ToPointer());
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Each argument is a short, so a caller holding int variables must cast them explicitly. They
    /// go to the native setter with the minimum coordinates first.
    /// </summary>
    public unsafe void SetValue(short xmin, short ymin, short zmin, short xmax, short ymax, short zmax)
    {
        var unmanagedThis = this.UnmanagedHandle;
        Module1.dbeh((global::SoSFBox3s*)unmanagedThis.ToPointer(), xmin, ymin, zmin, xmax, ymax, zmax);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoSFBox3s o1, SoSFBox3s o2)
    {
        // Runs SoNetBase's static constructor before comparing.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Both null is true, and a null left side alone is false.
        if (object.ReferenceEquals(o1, null))
        {
            return object.ReferenceEquals(o2, null);
        }
        return ((object)o1).Equals(o2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoSFBox3s o1, SoSFBox3s o2)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // The inverse of ==, keeping its null behaviour.
        return ((o1 == o2) ? false : true);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
    public unsafe new SbBox3s GetValue()
    {
        var unmanagedThis = this.UnmanagedHandle;
        // Same native read and marshalling as the Value getter.
        var z__ret = SbUtils.Marshall<SbBox3s>((IntPtr)Module1.dbee((global::SoSFBox3s*)unmanagedThis.ToPointer()), 12);
        GC.KeepAlive(this);
        return z__ret;
    }
}
