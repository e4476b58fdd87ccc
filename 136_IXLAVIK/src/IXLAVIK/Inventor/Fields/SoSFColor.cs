/*
 * Wraps a native single-value field that holds an RGB color, working through the handle kept by
 * SoSField. The color is read with native dbet and marshalled into an SbColor. It is written
 * through the Value setter, the three-float SetValue (dbew) or SetHSVValue (dbey). The public
 * constructor registers the field on a container and then stores a default color through Value.
 * CopyFrom and Equals pass both handles to native calls, == and != rely on Equals, and each native
 * call is followed by GC.KeepAlive(this).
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

public class SoSFColor : SoSField, ISoSField<SbColor>
{
    public virtual unsafe new SbColor Value
    {
        get
        {
            var unmanagedThis = this.UnmanagedHandle;
            // The native getter's pointer is marshalled into an SbColor with 12 as the second
            // argument.
            var z__ret = SbUtils.Marshall<SbColor>((IntPtr)Module1.dbet((global::SoSFColor*)unmanagedThis.ToPointer()), 12);
            GC.KeepAlive(this);
            return z__ret;
        }
        set
        {
            // Passes the color and the native handle to setValue, and the public constructor's
            // default also goes through here.
            setValue(this.UnmanagedHandle, value);
            GC.KeepAlive(this);
        }
    }

    protected internal SoSFColor(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
    /// </summary>
    public SoSFColor(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, SbColor defaultValue)
        : base(SoNetBase.ConstructorCommand.Internal)
    {
        // Registration on the container happens first. The default color is then written through
        // the Value setter, which works through the handle.
        CommonConstructor(fieldContainer, fieldName, fieldType);
        Value = defaultValue;
    }

    /// <summary>
    /// Binds the wrapper to the native field at obj. The base always gets NONE, and the handle is
    /// stored before InitializeManagedFields.
    /// </summary>
    protected internal unsafe SoSFColor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
    {
        global::SoSFColor* ptr;
        ptr = (global::SoSFColor*)obj.ToPointer();
        var unmanagedThis = new IntPtr(ptr);
        SetUnmanagedHandle(unmanagedThis);
        InitializeManagedFields();
    }

    public unsafe void SetValue(float r, float g, float b)
    {
        var unmanagedThis = this.UnmanagedHandle;
        // The components go to the native setter in red, green, blue order.
        Module1.dbew((global::SoSFColor*)unmanagedThis.ToPointer(), r, g, b);
        GC.KeepAlive(this);
    }

    public unsafe void SetHSVValue(float h, float s, float v)
    {
        var unmanagedThis = this.UnmanagedHandle;
        // Uses a separate native call from the RGB overload, taking h, s and v in that order. Both
        // overloads set the same field.
        Module1.dbey((global::SoSFColor*)unmanagedThis.ToPointer(), h, s, v);
        GC.KeepAlive(this);
    }

    public unsafe void CopyFrom(SoSFColor f)
    {
        if (f == null)
        {
            // A null source is rejected before the handle lookup.
            throw new ArgumentNullException();
        }

        IntPtr mgdPtr;
        mgdPtr = SoNetBase.GetUnmanagedHandle(f);
        var unmanagedThis = this.UnmanagedHandle;
        // Copies f's color into this field natively, with this handle as the target.
        Module1.dbev((global::SoSFColor*)unmanagedThis.ToPointer(), (global::SoSFColor*)mgdPtr.ToPointer());
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoSFColor o1, SoSFColor o2)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // The inverse of ==, so null handling matches.
        return ((o1 == o2) ? false : true);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Only the same runtime type is compared natively. Null or any other type returns false.
        if (obj != null && obj.GetType().Equals(this.GetType()))
        {
            var z__ret = false;
            var otherHandle = ((SoNetBase)obj).UnmanagedHandle;
            var unmanagedThis = this.UnmanagedHandle;
            // Any nonzero native result means the colors are equal.
            if (Module1.dbex((global::SoSFColor*)unmanagedThis.ToPointer(), (global::SoSFColor*)otherHandle.ToPointer()) != 0 ? true : false)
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
    public static bool operator ==(SoSFColor o1, SoSFColor o2)
    {
        // Runs SoNetBase's static constructor before the comparison.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Two nulls are equal, and a null left side against a field is not.
        if (object.ReferenceEquals(o1, null))
        {
            return object.ReferenceEquals(o2, null);
        }
        return ((object)o1).Equals(o2);
    }

    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe new SbColor GetValue()
    {
        var unmanagedThis = this.UnmanagedHandle;
        // Same native read and marshalling as the Value getter.
        var z__ret = SbUtils.Marshall<SbColor>((IntPtr)Module1.dbet((global::SoSFColor*)unmanagedThis.ToPointer()), 12);
        GC.KeepAlive(this);
        return z__ret;
    }
}
