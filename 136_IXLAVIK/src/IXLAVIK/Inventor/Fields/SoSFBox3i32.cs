/*
 * Wraps a native single-value field that holds an integer 3D box, working through the handle kept
 * by the SoSField base. The Value getter and the obsolete GetValue both read it through native dbz
 * and marshal the result into an SbBox3i32. Writes use the Value setter, SetValue(SbVec3i32,
 * SbVec3i32), which builds a box and goes through that setter, or the six-int overload dbec.
 * CopyFrom and Equals pass both handles to native calls, and the operators rely on Equals. Each
 * native call is followed by GC.KeepAlive(this).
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

public class SoSFBox3i32 : SoSField, ISoSField<SbBox3i32>
{
    public virtual unsafe new SbBox3i32 Value
    {
        get
        {
            var unmanagedThis = this.UnmanagedHandle;
            // The pointer from the native getter is marshalled with 24 as the second argument, the
            // same value the float box uses.
            var z__ret = SbUtils.Marshall<SbBox3i32>((IntPtr)Module1.dbdz((global::SoSFBox3i32*)unmanagedThis.ToPointer()), 24);
            GC.KeepAlive(this);
            return z__ret;
        }
        set
        {
            // Stores through setValue with the native handle, and SetValue(SbVec3i32, SbVec3i32)
            // ends up here too.
            setValue(this.UnmanagedHandle, value);
            GC.KeepAlive(this);
        }
    }

    protected internal SoSFBox3i32(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Binds the wrapper to the existing native field at obj. c is not passed on, the base always
    /// gets NONE, and the handle is set before InitializeManagedFields.
    /// </summary>
    protected internal unsafe SoSFBox3i32(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
    {
        global::SoSFBox3i32* ptr;
        ptr = (global::SoSFBox3i32*)obj.ToPointer();
        var unmanagedThis = new IntPtr(ptr);
        SetUnmanagedHandle(unmanagedThis);
        InitializeManagedFields();
    }

    /// <summary>
    /// Sets the box from its min and max corners.
    /// </summary>
    public void SetValue(SbVec3i32 min, SbVec3i32 max)
    {
        // For example, min (0,0,0) and max (4,4,4) become one SbBox3i32, which is written through
        // the Value setter.
        Value = new SbBox3i32(min, max);
    }

    public unsafe void SetValue(int xmin, int ymin, int zmin, int xmax, int ymax, int zmax)
    {
        var unmanagedThis = this.UnmanagedHandle;
        // The coordinates reach the native setter as minimum x, y, z followed by maximum x, y, z.
        Module1.dbec((global::SoSFBox3i32*)unmanagedThis.ToPointer(), xmin, ymin, zmin, xmax, ymax, zmax);
        GC.KeepAlive(this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Requires an exact runtime type match. For null or any other type the result is false,
        // with no native call.
        if (obj != null && obj.GetType().Equals(this.GetType()))
        {
            var z__ret = false;
            var otherHandle = ((SoNetBase)obj).UnmanagedHandle;
            var unmanagedThis = this.UnmanagedHandle;
            // Any nonzero result from the native comparison means equal.
            if (Module1.dbed((global::SoSFBox3i32*)unmanagedThis.ToPointer(), (global::SoSFBox3i32*)otherHandle.ToPointer()) != 0 ? true : false)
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

    public unsafe void CopyFrom(SoSFBox3i32 f)
    {
        if (f == null)
        {
            // A null source is rejected before the handle lookup.
            throw new ArgumentNullException();
        }

        IntPtr mgdPtr;
        mgdPtr = SoNetBase.GetUnmanagedHandle(f);
        var unmanagedThis = this.UnmanagedHandle;
        // Copies natively from f into this field, with this handle as the target.
        Module1.dbeb((global::SoSFBox3i32*)unmanagedThis.ToPointer(), (global::SoSFBox3i32*)mgdPtr.ToPointer());
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoSFBox3i32 o1, SoSFBox3i32 o2)
    {
        // Ensures SoNetBase's static initialisation has run before comparing.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // null == null is true, while a null left side against a field is false.
        if (object.ReferenceEquals(o1, null))
        {
            return object.ReferenceEquals(o2, null);
        }
        return ((object)o1).Equals(o2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoSFBox3i32 o1, SoSFBox3i32 o2)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // The inverse of ==, so it follows the same null rules.
        return ((o1 == o2) ? false : true);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
    public unsafe new SbBox3i32 GetValue()
    {
        var unmanagedThis = this.UnmanagedHandle;
        var z__ret = SbUtils.Marshall<SbBox3i32>((IntPtr)Module1.dbdz((global::SoSFBox3i32*)unmanagedThis.ToPointer()), 24);
        GC.KeepAlive(this);
        return z__ret;
    }
}
