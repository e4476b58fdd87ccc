/*
 * Wraps a native single-value field that holds a float 3D box, working through the handle kept by
 * the SoSField base. Reads go through the native getter dbdu, and the result is marshalled into an
 * SbBox3f. Writes go through the Value setter or through the six-float overload dbdx. CopyFrom and
 * Equals pass both fields' handles to native calls, and the == and != operators do a null check
 * and then use Equals. Each method that touches the handle ends with GC.KeepAlive(this), so the
 * wrapper stays reachable until the native call has returned.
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

public class SoSFBox3f : SoSField, ISoSField<SbBox3f>
{
    public virtual unsafe new SbBox3f Value
    {
        get
        {
            var unmanagedThis = this.UnmanagedHandle;
            // The native getter returns a pointer, and SbUtils.Marshall reads it into a managed
            // SbBox3f, with 24 passed as its second argument.
            var z__ret = SbUtils.Marshall<SbBox3f>((IntPtr)Module1.dbdu((global::SoSFBox3f*)unmanagedThis.ToPointer()), 24);
            // Without this, the collector could reclaim the wrapper as soon as UnmanagedHandle had
            // been read, while the native read is still running.
            GC.KeepAlive(this);
            return z__ret;
        }
        set
        {
            // Hands the value and the native handle to setValue. The public constructor's default
            // and SetValue(SbVec3f, SbVec3f) both come through here.
            setValue(this.UnmanagedHandle, value);
            GC.KeepAlive(this);
        }
    }

    /// <summary>
    /// Forwards the command unchanged to the base and does nothing else.
    /// </summary>
    protected internal SoSFBox3f(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
    /// </summary>
    public SoSFBox3f(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, SbBox3f defaultValue)
        : base(SoNetBase.ConstructorCommand.Internal)
    {
        // Registers the field on fieldContainer under fieldName with fieldType before the default
        // is written, because the Value setter works through UnmanagedHandle.
        CommonConstructor(fieldContainer, fieldName, fieldType);
        Value = defaultValue;
    }

    /// <summary>
    /// Binds the wrapper to an existing native field at obj. The base always receives NONE whatever
    /// c holds, and the handle is stored before InitializeManagedFields runs.
    /// </summary>
    protected internal unsafe SoSFBox3f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NONE)
    {
        global::SoSFBox3f* ptr;
        ptr = (global::SoSFBox3f*)obj.ToPointer();
        var unmanagedThis = new IntPtr(ptr);
        SetUnmanagedHandle(unmanagedThis);
        InitializeManagedFields();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
        // Only an object of exactly the same runtime type is compared. A null, another field type
        // or a subclass instance returns false without any native call.
        if (obj != null && obj.GetType().Equals(this.GetType()))
        {
            var z__ret = false;
            var otherHandle = ((SoNetBase)obj).UnmanagedHandle;
            var unmanagedThis = this.UnmanagedHandle;
            // The native comparison returns an integer, and any nonzero value counts as equal.
            if (Module1.dbdy((global::SoSFBox3f*)unmanagedThis.ToPointer(), (global::SoSFBox3f*)otherHandle.ToPointer()) != 0 ? true : false)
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

    public unsafe void CopyFrom(SoSFBox3f f)
    {
        if (f == null)
        {
            // A null source is rejected before its handle is looked up.
            throw new ArgumentNullException();
        }

        IntPtr mgdPtr;
        mgdPtr = SoNetBase.GetUnmanagedHandle(f);
        var unmanagedThis = this.UnmanagedHandle;
        // This handle goes first as the target and f's handle second as the source.
        Module1.dbdw((global::SoSFBox3f*)unmanagedThis.ToPointer(), (global::SoSFBox3f*)mgdPtr.ToPointer());
        GC.KeepAlive(this);
    }

    /// <summary>
    /// Sets the box from its min and max corners.
    /// </summary>
    public void SetValue(SbVec3f min, SbVec3f max)
    {
        // Builds one box from the two corners and writes it through the Value setter. For example,
        // min (0,0,0) and max (1,2,3) give a box spanning those corners.
        Value = new SbBox3f(min, max);
    }

    public unsafe void SetValue(float xmin, float ymin, float zmin, float xmax, float ymax, float zmax)
    {
        var unmanagedThis = this.UnmanagedHandle;
        // Sends the six coordinates straight to the native setter, minimum x, y, z first and then
        // maximum x, y, z, without building an SbBox3f.
        Module1.dbdx((global::SoSFBox3f*)unmanagedThis.ToPointer(), xmin, ymin, zmin, xmax, ymax, zmax);
        GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoSFBox3f o1, SoSFBox3f o2)
    {
        // Makes sure SoNetBase's static constructor has run before any comparison.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Two nulls are equal, and a null left side against a non-null right side is not.
        if (object.ReferenceEquals(o1, null))
        {
            return object.ReferenceEquals(o2, null);
        }
        // Goes through the virtual Equals, so a null right side yields false and matching types
        // reach the native comparison.
        return ((object)o1).Equals(o2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoSFBox3f o1, SoSFBox3f o2)
    {
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Defined as the inverse of ==, so the two operators also agree on nulls.
        return ((o1 == o2) ? false : true);
    }

    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Value property instead.")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe new SbBox3f GetValue()
    {
        var unmanagedThis = this.UnmanagedHandle;
        // Uses the same native read and marshalling as the Value getter.
        var z__ret = SbUtils.Marshall<SbBox3f>((IntPtr)Module1.dbdu((global::SoSFBox3f*)unmanagedThis.ToPointer()), 24);
        GC.KeepAlive(this);
        return z__ret;
    }
}
