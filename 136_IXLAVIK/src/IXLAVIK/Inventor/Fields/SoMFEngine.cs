using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Fields;

public class SoMFEngine : SoMField
{
    #region public indexers
    /// <summary>
    /// Gets or sets a single item in the collection.
    /// </summary>
    public new IXLAVIK.Inventor.Engines.SoEngine this[int index]
    {
        get
        {
            // A read requires 0 to Count - 1; a write only requires the index to be non-negative.
            if ((index >= 0) && (index <= (Count - 1)))
            {
                unsafe
                {
                    // A null native pointer maps to a null engine instead of a managed wrapper.
                    IntPtr retValP1 = (IntPtr)NativeMethods.SoMFEngine_GetItem(this.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>(), (int)index);
                    IXLAVIK.Inventor.Engines.SoEngine retVal0 = (retValP1 == IntPtr.Zero) ? null : (IXLAVIK.Inventor.Engines.SoEngine)NativeMethods.GetManagedObject((global::SoEngine*)retValP1.ToPointer(), typeof(IXLAVIK.Inventor.Engines.SoEngine));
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
            // A negative index is rejected; an index past the end is left to the native Set1Value.
            if (index < 0)
            {
                throw new System.ArgumentOutOfRangeException($@"Index out of range [{"0"}, {"INFINITE"}]");
            }

            OnSet1Value(index);
            unsafe
            {
                // The value's native handle is obtained through a cast to SoNetBase, so the engine
                // passed in must have one.
                NativeMethods.SoMFEngine_Set1Value(this.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>(), 
                    index, 
                    SoNetBase.GetUnmanagedHandle((SoNetBase)value).GetInventorPointer<global::SoEngine>());
            }
        }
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

            if (m_setValuesPointer_userData_StrongReference.IsAllocated)
            {
                m_setValuesPointer_userData_StrongReference.Free();
            }

            // Call the .NET dispose method of the class variables (the .NET
            // container is not the owner of these variables, so we have to
            // explicitly dispose them). Inventor's internal values are
            // disposed by the native class.
            if (disposingManaged)
            {
                // Count is read once, so both loops below work over the same length even after the
                // values are deleted.
                int length = this.Count;
                if (length > 0)
                {
                    IXLAVIK.Inventor.Engines.SoEngine[] ixlaVik_Inventor_Engines_SoEngine_tempArray = new IXLAVIK.Inventor.Engines.SoEngine[length];
                    for (int i = 0; i < length; i++)
                    {
                        unsafe
                        {
                            // The managed wrappers are collected before deletion, because after
                            // DeleteValues their items can no longer be looked up by index.
                            ixlaVik_Inventor_Engines_SoEngine_tempArray[i] = (IXLAVIK.Inventor.Engines.SoEngine)PanObjectManager.GetManagedObjectFor(new System.IntPtr((void*)NativeMethods.SoMFEngine_GetItem(this.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>(), i)), typeof(IXLAVIK.Inventor.Engines.SoEngine), false);
                        }
                    }
                    // All values are removed from the field before the engines are disposed, so
                    // the field never refers to an engine that has already been disposed.
                    this.DeleteValues(0, length);
                    for (int i = 0; i < length; i++)
                    {
                        // An engine is disposed only when it has a wrapper and reports itself as
                        // disposable. Null slots and engines that are not disposable are skipped.
                        if ((ixlaVik_Inventor_Engines_SoEngine_tempArray[i] != null) && ixlaVik_Inventor_Engines_SoEngine_tempArray[i].IsDisposable)
                        {
                            var disposable0 = ixlaVik_Inventor_Engines_SoEngine_tempArray[i] as IDisposable;
                            if (disposable0 != null)
                            {
                                disposable0.Dispose();
                            }
                        }
                    }
                }
            }
        }

        // Call the base class to do the rest.
        base.DisposeInternal(disposingManaged);
    }
    #endregion
    #endregion
    #region internal constructors

    /// <summary>
    /// INTERNAL USE ONLY.
    /// Constructor.  Must explicitly pass a constructor command, because
    /// otherwise the system will attempt to call another ctor of this type.
    /// </summary>
    protected internal SoMFEngine(SoNetBase.ConstructorCommand c) : base(c)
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
    protected internal SoMFEngine(System.IntPtr obj, 
        SoNetBase.ConstructorCommand c) 
        : base(SoNetBase.ConstructorCommand.INTERNAL)
    {
        unsafe
        {
            IntPtr tempPtr = (IntPtr)obj.GetInventorPointer<global::SoMFEngine>();
            base.SetUnmanagedHandle((IntPtr)tempPtr);
        }
        this.InitializeManagedFields();
    }

    #endregion

    #region public methods

    /// <summary>See base class.</summary>
    public Int32 Find(IXLAVIK.Inventor.Engines.SoEngine targetValue, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean addIfNotFound)
    {
        // The managed bool becomes an SbBoolType of 1 or 0 for the native call.
        global::SbBoolType mappedaddIfNotFound = (addIfNotFound) ? (global::SbBoolType)1 : (global::SbBoolType)0;
        unsafe
        {
            // The target engine's native handle is taken through a cast to SoNetBase, so it is
            // used as the search key.
            Int32 retVal0 = (Int32)NativeMethods.SoMFEngine_Find(this.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>(),
                SoNetBase.GetUnmanagedHandle((SoNetBase)targetValue).GetInventorPointer<global::SoEngine>(), 
                (int)mappedaddIfNotFound);
            return retVal0;
        }
    }

    /// <summary>See base class.</summary>
    public Int32 Find(IXLAVIK.Inventor.Engines.SoEngine targetValue)
    {
        // Searches without adding the engine, so the field is never changed by this overload.
        return Find(targetValue, false);
    }

    /// <summary>See base class.</summary>
    public void FinishEditing()
    {
        unsafe
        {
            NativeMethods.SoMFEngine_FinishEditing(this.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>());
        }
    }

    /// <summary>Sets a single value in the collection..</summary>
    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public void Set1Value(int index, IXLAVIK.Inventor.Engines.SoEngine newValue)
    {
        // A negative index is rejected; an index past the end is left to the native field.
        if (index < 0)
        {
            throw new System.ArgumentOutOfRangeException($@"Index out of range [{"0"}, {"INFINITE"}]");
        }

        this.OnSet1Value(index);
        unsafe
        {
            NativeMethods.SoMFEngine_Set1Value(this.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>(), 
                index, 
                SoNetBase.GetUnmanagedHandle((SoNetBase)newValue).GetInventorPointer<global::SoEngine>());
        }
    }

    /// <summary>The copyFrom() method copies the type and contents of the
    /// specified field. Because this is a type-checked copy, copyFrom() can
    /// only be used to copy between fields of the same type.</summary>
    public void CopyFrom(SoMFEngine f)
    {
        if (f == null)
        {
            // A null source is rejected here because its native handle could not be obtained.
            throw new System.ArgumentNullException();
        }

        unsafe
        {
            NativeMethods.SoMFEngine_CopyFrom(this.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>(),
                f.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>());
        }
    }

    /// <summary>Set a single value in the collection.</summary>
    public void SetValue(IXLAVIK.Inventor.Engines.SoEngine newValue)
    {
        // OnSetValue runs before the native replacement of the field's contents.
        this.OnSetValue();
        unsafe
        {
            NativeMethods.SoMFEngine_SetValue(this.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>(),
                SoNetBase.GetUnmanagedHandle((SoNetBase)newValue).GetInventorPointer<global::SoEngine>());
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
            // Only an object of exactly the same runtime type is compared natively.
            if (obj.GetType().Equals(this.GetType())) 
            {
                unsafe
                {
                    var retVal0 = (Int32)NativeMethods.SoMFEngine_IsEqual(this.GetUnmanagedHandleAsInventorPointer<global::SoMFEngine>(),
                        SoNetBase.GetUnmanagedHandle((SoNetBase)obj).GetInventorPointer<global::SoMFEngine>());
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
    public static bool operator ==(SoMFEngine o1, SoMFEngine o2)
    {
        // Two nulls are equal; a null left operand never equals a non-null right operand.
        if (object.ReferenceEquals(o1, null))
        {
            return (object.ReferenceEquals(o2, null)) ? true : false;
        }
        return (bool)o1.Equals(o2);
    }

    /// <summary>Checks two SoField objects for inequality.</summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator !=(SoMFEngine o1, SoMFEngine o2)
    {
        return (!(o1 == o2)) ? true : false;
    }
    #endregion

    #region private fields

    private System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;
    #endregion
}
