using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Fields;

public class SoMFDouble : SoMField
{
    #region public indexers
    /// <summary>
    /// Gets or sets a single item in the collection.
    /// </summary>
    public new double this[int index]
    {
        get
        {
            // A read requires the index to be within 0 to Count - 1. A write, in the setter below,
            // requires only a non-negative index.
            if ((index >= 0) && (index <= (Count - 1)))
            {
                unsafe
                {
                    var retVal0 = (double)NativeMethods.SoMFDouble_GetItem(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>(), (int)index);
                    return retVal0;
                }
            }
            else
            {
                var count0 = (Count - 1);
                throw new System.ArgumentOutOfRangeException($@"Index out of range [{"0"}, {count0}]");
            }
        }
        set
        {
            // A negative index is rejected; an index past the end is passed to the native
            // Set1Value.
            if (index < 0)
            {
                throw new System.ArgumentOutOfRangeException($@"Index out of range [{"0"}, {"INFINITE"}]");
            }

            // OnSet1Value runs before the native write, in the same order as the Set1Value method.
            OnSet1Value(index);
            unsafe
            {
                NativeMethods.SoMFDouble_Set1Value(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>(), index, value);
            }
        }
    }

    #endregion

    #region internal constructors

    /// <summary>
    /// INTERNAL USE ONLY.
    /// Constructor.  Must explicitly pass a constructor command, because
    /// otherwise the system will attempt to call another ctor of this type.
    /// </summary>
    protected internal SoMFDouble(SoNetBase.ConstructorCommand c) : base(c)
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
    protected internal SoMFDouble(System.IntPtr obj, 
        SoNetBase.ConstructorCommand c) 
        : base(SoNetBase.ConstructorCommand.INTERNAL)
    {
        unsafe
        {
            IntPtr tempPtr = (IntPtr)obj.GetInventorPointer<global::SoMFDouble>();
            base.SetUnmanagedHandle((IntPtr)tempPtr);
        }
        this.InitializeManagedFields();
    }

    #endregion

    #region public methods

    /// <summary>See base class.</summary>
    public Int32 Find(Double targetValue, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean addIfNotFound)
    {
        // The managed bool becomes an SbBoolType of 1 or 0 before it is passed to the native call
        // as an int.
        global::SbBoolType mappedaddIfNotFound = (addIfNotFound) ? (global::SbBoolType)1 : (global::SbBoolType)0;
        unsafe
        {
            // When addIfNotFound is true, the native call can append the value, which changes
            // Count.
            Int32 retVal0 = (Int32)NativeMethods.SoMFDouble_Find(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>(), 
                targetValue, 
                (int)mappedaddIfNotFound);
            return retVal0;
        }
    }

    /// <summary>See base class.</summary>
    public Int32 Find(Double targetValue)
    {
        // Searches without adding the value, so the field is never changed by this overload.
        return Find(targetValue, false);
    }

    /// <summary>See base class.</summary>
    public IXLAVIK.Inventor.Generic.SbNativeArray<double> GetValues(Int32 start)
    {
        // start must lie within 0 to Count - 1. Because an empty field fails this test and throws,
        // the Count == 0 branch below is never reached.
        if ((start >= 0) && (start <= (Count - 1)))
        {
            if (Count == 0)
            {
                return null;
            }
            unsafe
            {
                // The returned array covers Count - start elements; for example, with Count 5 and
                // start 2 it holds 3 doubles. The final false is passed where StartEditing passes
                // true.
                IXLAVIK.Inventor.Generic.SbNativeArray<double> retVal0 = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<double>.CreateInstance((IntPtr)NativeMethods.SoMFDouble_GetValues(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>(), (int)start), (long)(Count - start), false);
                return retVal0;
            }
        }
        else
        {
            var count0 = (Count - 1);
            throw new System.ArgumentOutOfRangeException($@"Index out of range [{"0"}, {count0}]");
        }
    }

    /// <summary>See base class.</summary>
    public void FinishEditing()
    {
        unsafe
        {
            NativeMethods.SoMFDouble_FinishEditing(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>());
        }
    }

    /// <summary>See base class.</summary>
    public IXLAVIK.Inventor.Generic.SbNativeArray<double> StartEditing()
    {
        unsafe
        {
            // This wraps all Count values with the flag set to true. FinishEditing is the matching
            // call that ends the edit.
            var retVal0 = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<double>.CreateInstance((IntPtr)NativeMethods.SoMFDouble_StartEditing(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>()), (long)Count, true);
            return retVal0;
        }
    }

    /// <summary>The copyFrom() method copies the type and contents of the
    /// specified field. Because this is a type-checked copy, copyFrom() can
    /// only be used to copy between fields of the same type.</summary>
    public void CopyFrom(SoMFDouble f)
    {
        if (f == null)
        {
            // A null source is rejected here because its native handle could not be obtained.
            throw new System.ArgumentNullException();
        }

        unsafe
        {
            NativeMethods.SoMFDouble_CopyFrom(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>(),
                f.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>());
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
            // Only an object of exactly the same runtime type is compared natively; any other type
            // is never equal.
            if (obj.GetType().Equals(this.GetType())) 
            {
                unsafe
                {
                    var retVal0 = (Int32)NativeMethods.SoMFDouble_IsEqual(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>(),
                        SoNetBase.GetUnmanagedHandle((SoNetBase)obj).GetInventorPointer<global::SoMFDouble>());
                    return (retVal0 != 0) ? true : false;
                }
            }
        }
        return false;
    }

    #endregion
    #endregion
    #region overloaded operators

    /// <summary>Checks two SoField objects for inequality.</summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator !=(SoMFDouble o1, SoMFDouble o2)
    {
        // Defined as the negation of ==, so the null rules of == apply here as well.
        return (!(o1 == o2)) ? true : false;
    }

    #endregion
    #region internal and protected methods
    #region public methods

    /// <summary>Set a single value in the collection.</summary>
    public void SetValue(Double newValue)
    {
        this.OnSetValue();
        unsafe
        {
            NativeMethods.SoMFDouble_SetValue(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>(), newValue);
        }
    }

    /// <summary>Sets a single value in the collection..</summary>
    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void Set1Value(int index, Double newValue)
    {
        // Only negative indices are rejected here, the same rule as the indexer setter.
        if (index < 0)
        {
            throw new System.ArgumentOutOfRangeException($@"Index out of range [{"0"}, {"INFINITE"}]");
        }

        this.OnSet1Value(index);
        unsafe
        {
            NativeMethods.SoMFDouble_Set1Value(this.GetUnmanagedHandleAsInventorPointer<global::SoMFDouble>(), index, newValue);
        }
    }

    #endregion
    #endregion
    #region internal operators

    /// <summary>Checks two SoField objects for equality.</summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator ==(SoMFDouble o1, SoMFDouble o2)
    {
        // Two nulls are equal; a null left operand never equals a non-null right operand.
        if (object.ReferenceEquals(o1, null))
        {
            return (object.ReferenceEquals(o2, null)) ? true : false;
        }
        return (bool)o1.Equals(o2);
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
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean disposingManaged)
    {
        // Free memory and references
        if (!this.HasDispose)
        {

            // The handle is freed only when it is allocated and the object has not already been
            // disposed.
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
