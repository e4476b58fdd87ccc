/*
 * Wraps a native single-value field that holds a color with alpha, working through SoSField's
 * handle. Reads go through native dbez and are marshalled into an SbColorRGBA. Writes use the
 * Value setter, SetValue with r, g, b, a (dbfc) or SetHSVAValue (dbfe). Unlike SoSFColor, this
 * class has no public constructor that adds the field to a container with a default. CopyFrom and
 * Equals pass both handles natively, == and != build on Equals, and each native call ends with
 * GC.KeepAlive(this).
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

public class SoSFColorRGBA : SoSField, ISoSField<SbColorRGBA>
{
    public virtual unsafe new SbColorRGBA Value
    {
        get
        {
            var unmanagedThis = this.UnmanagedHandle;
            // The marshalling argument is 16 here, against 12 for the RGB-only color field.
            var z__ret = SbUtils.Marshall<SbColorRGBA>((IntPtr)Module1.dbez((global::SoSFColorRGBA*)unmanagedThis.ToPointer()), 16);
            GC.KeepAlive(this);
            return z__ret;
        }
        set
        {
            // Stores the value through setValue with this field's native handle.
            setValue(this.UnmanagedHandle, value);
            GC.KeepAlive(this);
        }
    }

    protected internal SoSFColorRGBA(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Binds the wrapper to the native field at obj. c is not forwarded, and the handle is set
    /// before managed fields are initialised.
    /// </summary>
    protected internal unsafe SoSFColorRGBA(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
    {
        global::SoSFColorRGBA* ptr;
        ptr = (global::SoSFColorRGBA*)obj.ToPointer();
        var unmanagedThis = new IntPtr(ptr);
        SetUnmanagedHandle(unmanagedThis);
        InitializeManagedFields();
    }

    public unsafe void SetHSVAValue(float h, float s, float v, float a)
    {
        var unmanagedThis = this.UnmanagedHandle;
        // Alpha is the fourth argument, after hue, saturation and value.
        Module1.dbfe((global::SoSFColorRGBA*)unmanagedThis.ToPointer(), h, s, v, a);
        GC.KeepAlive(this);
    }

    public unsafe void CopyFrom(SoSFColorRGBA f)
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
        Module1.dbfb((global::SoSFColorRGBA*)unmanagedThis.ToPointer(), (global::SoSFColorRGBA*)mgdPtr.ToPointer());
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoSFColorRGBA o1, SoSFColorRGBA o2)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Inverts ==, sharing its null rules.
        return ((o1 == o2) ? false : true);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Requires an exact runtime type match. For anything else, including null, the result is
        // false with no native call.
        if (obj != null && obj.GetType().Equals(this.GetType()))
        {
            var z__ret = false;
            var otherHandle = ((SoNetBase)obj).UnmanagedHandle;
            var unmanagedThis = this.UnmanagedHandle;
            // Treats any nonzero native result as equal.
            if (Module1.dbfd((global::SoSFColorRGBA*)unmanagedThis.ToPointer(), (global::SoSFColorRGBA*)otherHandle.ToPointer()) != 0 ? true : false)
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

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoSFColorRGBA o1, SoSFColorRGBA o2)
    {
        // Ensures SoNetBase's static constructor has run first.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Both null is true, and only the left side null is false.
        if (object.ReferenceEquals(o1, null))
        {
            return object.ReferenceEquals(o2, null);
        }
        return ((object)o1).Equals(o2);
    }

    public unsafe void SetValue(float r, float g, float b, float a)
    {
        var unmanagedThis = this.UnmanagedHandle;
        // Red, green, blue and alpha reach the native setter in that order.
        Module1.dbfc((global::SoSFColorRGBA*)unmanagedThis.ToPointer(), r, g, b, a);
        GC.KeepAlive(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
    public unsafe new SbColorRGBA GetValue()
    {
        var unmanagedThis = this.UnmanagedHandle;
        // Reads exactly as the Value getter does.
        var z__ret = SbUtils.Marshall<SbColorRGBA>((IntPtr)Module1.dbez((global::SoSFColorRGBA*)unmanagedThis.ToPointer()), 16);
        GC.KeepAlive(this);
        return z__ret;
    }
}
