using System;
using System.ComponentModel;
using IXLAVIK.Inventor.SbLinear;

namespace IXLAVIK.Inventor.Fields;

public partial class SoMFColorRGBA : SoMField, ISoMField<SbColorRGBA>
{
    #region public indexers

    /// <summary>Get a single item in the collection</summary>
    public SbColorRGBA this[int i]
    {
        get
        {
            // Valid indices run from 0 to Count - 1, so an empty field rejects every index,
            // including 0.
            if ((i >= 0) && (i <= (Count - 1)))
            {
                unsafe
                {
                    // The native item is copied into a managed SbColorRGBA by marshalling 16
                    // bytes, which matches four Single components of 4 bytes each.
                    var retVal0 = SbUtils.Marshall<SbColorRGBA>((IntPtr)NativeMethods.SoMFColorRGBA_GetItem(this.GetUnmanagedHandleAsInventorPointer<global::SoMFColorRGBA>(), (int)i), 16);
                    return retVal0;
                }
            }
            else
            {
                // The upper bound in the message is Count - 1, so an empty field reports the range
                // as [0, -1].
                var count0 = (Count - 1);
                throw new System.ArgumentOutOfRangeException($@"Index out of range [{"0"}, {count0}]");
            }
        }
        // As Set1Value: an index past the end grows the field.
        set
        {
            SetValueAt(i, value);
        }
    }

    public Int32 Find(SbColorRGBA targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean addIfNotFound)
    {
        return FindValue(targetValue, addIfNotFound);
    }

    #endregion

    #region public methods

    /// <summary>
    /// Set a single value in the collection with HSVA instead of RGBA color
    /// model.
    /// </summary>
    public void SetHSVAValue(Single h, Single s, Single v, Single a)
    {
        // OnSetValue runs before the native call, so any managed bookkeeping is done before the
        // field's contents change.
        this.OnSetValue();
        unsafe
        {
            NativeMethods.SoMFColorRGBA_SetHSVAValue(this.GetUnmanagedHandleAsInventorPointer<global::SoMFColorRGBA>(), h, s, v, a);
        }
    }

    /// <summary>Set a single value in the collection with RGBA (as four
    /// separate Single values for red, green and blue and alpha values)
    /// representation.</summary>
    public void SetValue(Single r, Single g, Single b, Single a)
    {
        this.OnSetValue();
        unsafe
        {
            NativeMethods.SoMFColorRGBA_SetValue(this.GetUnmanagedHandleAsInventorPointer<global::SoMFColorRGBA>(), r, g, b, a);
        }
    }

    /// <summary>Set the value at index <i>index</i> to be a specified color
    /// with RGBA (as four separate Single values for red, green and blue and
    /// alpha values) representation.</summary>
    public void Set1Value(int index, Single r, Single g, Single b, Single a)
    {
        // Only negative indices are rejected; an index at or past Count is passed to the native
        // field, which is why the message gives no upper bound.
        if (index < 0)
        {
            throw new System.ArgumentOutOfRangeException($@"Index out of range [{"0"}, {"INFINITE"}]");
        }

        // OnSet1Value receives the target index before the native write, in the same order as
        // SetValue.
        this.OnSet1Value(index);
        unsafe
        {
            NativeMethods.SoMFColorRGBA_Set1Value(this.GetUnmanagedHandleAsInventorPointer<global::SoMFColorRGBA>(), index, r, g, b, a);
        }
    }

    /// <summary>Set the value at index <i>index</i> to be a specified color
    /// with HSVA representation (instead of the default RGBA model).
    /// </summary>
    public void Set1HSVAValue(int index, Single h, Single s, Single v, Single a)
    {
        // Same rule as Set1Value: a negative index is rejected and a larger index is left to the
        // native field.
        if (index < 0)
        {
            throw new System.ArgumentOutOfRangeException($@"Index out of range [{"0"}, {"INFINITE"}]");
        }

        this.OnSet1Value(index);
        unsafe
        {
            NativeMethods.SoMFColorRGBA_Set1HSVAValue(this.GetUnmanagedHandleAsInventorPointer<global::SoMFColorRGBA>(), index, h, s, v, a);
        }
    }

    /// <summary>See base class.</summary>
    public Int32 Find(SbColorRGBA targetValue)
    {
        // Searches without adding the colour, so the field is never changed by this overload.
        return Find(targetValue, false);
    }

    /// <summary>See base class.</summary>
    public void FinishEditing()
    {
        unsafe
        {
            NativeMethods.SoMFColorRGBA_FinishEditing(this.GetUnmanagedHandleAsInventorPointer<global::SoMFColorRGBA>());
        }
    }

    /// <summary>The copyFrom() method copies the type and contents of the
    /// specified field. Because this is a type-checked copy, copyFrom() can
    /// only be used to copy between fields of the same type.</summary>
    public void CopyFrom(SoMFColorRGBA f)
    {
        if (f == null)
        {
            // A null source is rejected here because its native handle could not be obtained.
            throw new System.ArgumentNullException();
        }

        unsafe
        {
            NativeMethods.SoMFColorRGBA_CopyFrom(this.GetUnmanagedHandleAsInventorPointer<global::SoMFColorRGBA>(),
                f.GetUnmanagedHandleAsInventorPointer<global::SoMFColorRGBA>());
        }
    }

    #endregion

    #region internal and protected methods
    #region public overrides

    /// <summary>Tests this object for equality with another SoField object.</summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public override bool Equals(object obj)
    {
        if (obj != null) 
        {
            // Only an object of exactly the same runtime type is compared natively; a subclass or
            // any other type is never equal.
            if (obj.GetType().Equals(this.GetType())) 
            {
                unsafe
                {
                    // The cast to SoNetBase is safe only because the type check above has passed.
                    var retVal0 = (Int32)NativeMethods.SoMFColorRGBA_IsEqual(this.GetUnmanagedHandleAsInventorPointer<global::SoMFColorRGBA>(),
                        SoNetBase.GetUnmanagedHandle((SoNetBase)obj).GetInventorPointer<global::SoMFColorRGBA>());
                    return (retVal0 != 0) ? true : false;
                }
            }
        }
        return false;
    }

    #endregion
    #endregion

    #region overloaded operators

    /// <summary>Checks two SoField objects for equality.</summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator ==(SoMFColorRGBA o1, SoMFColorRGBA o2)
    {
        // Two null references are equal, and a null left operand never equals a non-null right
        // operand; a null right operand reaches Equals, which returns false.
        if (object.ReferenceEquals(o1, null))
        {
            return (object.ReferenceEquals(o2, null)) ? true : false;
        }
        return (bool)o1.Equals(o2);
    }

    /// <summary>Checks two SoField objects for inequality.</summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator !=(SoMFColorRGBA o1, SoMFColorRGBA o2)
    {
        return (!(o1 == o2)) ? true : false;
    }
    #endregion

    #region internal constructors

    /// <summary>
    /// INTERNAL USE ONLY.
    /// Constructor.  Must explicitly pass a constructor command, because
    /// otherwise the system will attempt to call another ctor of this type.
    /// </summary>
    protected internal SoMFColorRGBA(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Constructor used to create a .NET managed object from an  <see
    /// cref="SbNetBase"/> instance. This method is for INTERNAL USE ONLY.
    /// User-code should use as contructor for creating an object NET.
    /// </summary>
    /// <param name="obj">The unmanaged object</param>
    /// <param name="c">Constructor command. Not used except to avoid name
    /// conflicts.</param>
    protected internal SoMFColorRGBA(System.IntPtr obj, 
        SoNetBase.ConstructorCommand c) 
        : base(SoNetBase.ConstructorCommand.INTERNAL)
    {
        unsafe
        {
            // The incoming pointer is converted to the SoMFColorRGBA native type before it becomes
            // this wrapper's handle.
            IntPtr tempPtr = (IntPtr)obj.GetInventorPointer<global::SoMFColorRGBA>();
            base.SetUnmanagedHandle((IntPtr)tempPtr);
        }
        // Managed fields are initialised only after the handle is set, because they may depend on
        // it.
        this.InitializeManagedFields();
    }

    #endregion

    #region protected methods
    #region public overrides

    /// <summary>
    /// The internal disposing method. It must be overrided.
    /// This method is called by IDispose methods.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
    {
        // Free memory and references
        if (!this.HasDispose)
        {

            // The handle is freed only once, guarded both by HasDispose and by IsAllocated, so a
            // repeated dispose or a handle that was never allocated causes no error.
            if (m_setValuesPointer_userData_StrongReference.IsAllocated)
            {
                m_setValuesPointer_userData_StrongReference.Free();
            }
        }

        // Call the base class to do the rest.
        base.DisposeInternal(disposingManaged);
    }
    #endregion
    #endregion
    #region private fields

    private System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;
    #endregion
}
