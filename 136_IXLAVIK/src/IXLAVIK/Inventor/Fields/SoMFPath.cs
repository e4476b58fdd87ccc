namespace IXLAVIK.Inventor.Fields
{
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

  /// <summary>
  /// Managed wrapper over a native multi-value path field; each element is a native path exposed as
  /// a managed SoPath through the object manager.
  /// </summary>
  public class SoMFPath : SoMField
  {
    /// <summary>
    /// Array access to the MFPath value items
    /// </summary>
    /// <param name="index">Index of SoPath to get/set in MFPath array.</param>
    /// <returns>The value.</returns>
    public SoPath this[int i]
    {
      get
      {
        unsafe
        {
          // Reads accept only 0 to Count - 1; on an empty field the message reports the range as
          // [0, -1].
          if (i < 0 || i > this.Count - 1)
          {
            int count = this.Count - 1;
            throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, count));
          }
          // A null native element maps to a null managed path rather than an empty wrapper.
          global::SoPath* res = Module1.cyrs((global::SoMFPath*)UnmanagedHandle, i);
          if (res == null)
          {
            // Keeps this wrapper, and so its native handle, alive until the native call has
            // returned.
            GC.KeepAlive(this);
            return null;
          }
          SoNetBase r = Module1.bogk(res, typeof(SoPath));
          GC.KeepAlive(this);
          return (SoPath)r;
        }
      }
      set
      {
        unsafe
        {
          // Writes check only the lower bound; any index at or past Count is passed to the native
          // side, so the upper limit is reported as INFINITE.
          if (i < 0)
          {
            throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
          }
          // The change notification is raised before the native write.
          OnSet1Value(i);
          Module1.cyry((global::SoMFPath*)UnmanagedHandle, i, (global::SoPath*)SoNetBase.GetUnmanagedHandle(value));
          // The incoming path must stay alive until the native side has taken its handle.
          GC.KeepAlive(value);
          GC.KeepAlive(this);
        }
      }
    }

    /// <summary>
    /// Pinned handle for user data given to native code; it is freed on dispose so the pinned
    /// object can be collected.
    /// </summary>
    System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected unsafe override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // A do/while(false) block lets an already disposed object break out to the base call without
      // running the cleanup twice.
      do
      {
        if (HasDispose)
          break;

        if (m_setValuesPointer_userData_StrongReference.IsAllocated)
        {
          m_setValuesPointer_userData_StrongReference.Free();
        }

        if (disposingManaged)
        {

          // Managed wrappers are collected before the values are deleted, because after
          // DeleteValues their native elements can no longer be read by index.
          int iVmCount = Count;
          if (iVmCount > 0)
          {

            SoPath[] arrayVm = new SoPath[iVmCount];
            for (int iVm = 0; iVm < iVmCount; ++iVm)
            {
              // The final false argument makes this a lookup of existing wrappers; elements with
              // no wrapper yield null and are skipped below.
              arrayVm[iVm] = PanObjectManager.GetManagedObjectFor(new IntPtr(Module1.cyrs((global::SoMFPath*)UnmanagedHandle, iVm)), typeof(SoPath), false) as SoPath;
            }

            // Empties the native field first, so the wrappers disposed below are no longer
            // referenced by it.
            DeleteValues(0, iVmCount);

            for (int iVm = 0; iVm < iVmCount; ++iVm)
            {
              if (arrayVm[iVm] != null && arrayVm[iVm].IsDisposable)
              {
                // The empty using block only disposes the wrapper; nothing else uses it.
                using (SoPath tmpVm = arrayVm[iVm]) {}
              }
            }
          }
        }
      } while (false);

      base.DisposeInternal(disposingManaged);
    }
    /// <summary>
    /// Constructor based on UnmanagedHandle
    /// </summary>
    /// <param name="o">A native object pointer.</param>
    /// <param name="c">Indicates if the object must build it initial state or expects an external state.</param>
    protected internal unsafe SoMFPath(IntPtr obj, SoNetBase.ConstructorCommand c)
              : base(SoNetBase.ConstructorCommand.Ignore)
    {
      // Adopts an existing native object; the base is told to ignore construction so no second
      // native object is created.
      IntPtr uh = new IntPtr(obj.ToPointer());
      SetUnmanagedHandle(uh);
      InitializeManagedFields();
    }
    protected internal SoMFPath(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Returns the <tt>i</tt> 'th element.
    /// </summary>
    /// <param name="index"></param>
    /// <returns>The path.</returns>
    public SoPath GetPath(int index)
    {
      unsafe
      {
        // Unlike the indexer, no bounds check is done here; the index goes straight to the native
        // call.
        global::SoPath* res = Module1.cysc((global::SoMFPath*)UnmanagedHandle, index);
        if (res == null)
        {
          GC.KeepAlive(this);
          return null;
        }
        SoNetBase r = Module1.bogk(res, typeof(SoPath));
        GC.KeepAlive(this);
        return (SoPath)r;
      }
    }
    /// <summary>
    /// Searches for the specified value in the MFPath.
    /// </summary>
    /// <param name="targetValue">The value.</param>
    /// <param name="addIfNotFound">If true, the value <tt>targetValue</tt> is added after the last 
    /// value if not found. Generally, you should use true, as this method marks the updated field 
    /// as being changed and therefore it’s more efficient than adding it in the calling method.</param>
    /// <returns>Returns the index of the value if found or the index of the appended value if 
    /// <tt>addIfNotFound</tt> is true, -1 otherwise.</returns>
    public unsafe int Find(SoPath targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
    {
      // The native call takes the flag as an int: 1 means append when not found, 0 means search
      // only.
      int addIfNotFound_s = addIfNotFound ? 1 : 0;
      int res = Module1.cyrw((global::SoMFPath*)UnmanagedHandle, (global::SoPath*)SoNetBase.GetUnmanagedHandle(targetValue), addIfNotFound_s);
      GC.KeepAlive(targetValue);
      GC.KeepAlive(this);
      return res;
    }
    /// <summary>
    /// Searches for the specified value in the MFPath.
    /// </summary>
    /// <param name="targetValue">The value.</param>
    /// <returns>Returns the index of the value if found, -1 otherwise.</returns>    
    public int Find(SoPath targetValue)
    {
      // Search only; the field is never modified.
      return Find(targetValue, false);
    }
    /// <summary>
    /// Finishes editing the values.. 
    /// </summary>
    public unsafe void FinishEditing()
    {
      Module1.cyrr((global::SoMFPath*)UnmanagedHandle);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Changes the <tt>_index</tt> 'th element.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="newValue">The new value.</param>
    /// <results>Calls the <see cref="SoMField.OnSet1Value"/> method once.</results>
    /// <remarks>Obsolete since OpenInventor 9.0.0.0. Use Item property instead.</remarks>
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]
    public unsafe void Set1Value(int index, SoPath newValue)
    {
      if (index < 0)
      {
        throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
      }
      OnSet1Value(index);
      Module1.cyry((global::SoMFPath*)UnmanagedHandle, index, (global::SoPath*)SoNetBase.GetUnmanagedHandle(newValue));
      GC.KeepAlive(newValue);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Copies the values of the specified field.
    /// </summary>
    /// <param name="f">Source field.</param>
    public unsafe void CopyFrom(SoMFPath f)
    {
      // Null is rejected because its native handle would be passed straight to the copy.
      if (f == null)
        throw new ArgumentNullException();

      Module1.cyrv((global::SoMFPath*)UnmanagedHandle, (global::SoMFPath*)SoNetBase.GetUnmanagedHandle(f));
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Sets the value.
    /// </summary>
    /// <param name="newValue">The new value.</param>
    /// <results>Calls the <see cref="SoMField.OnSetValue"/> method once.</results>
    public unsafe void SetValue(SoPath newValue)
    {
      OnSetValue();
      Module1.cyrz((global::SoMFPath*)UnmanagedHandle, (global::SoPath*)SoNetBase.GetUnmanagedHandle(newValue));
      GC.KeepAlive(newValue);
      GC.KeepAlive(this);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoMFPath o1, SoMFPath o2)
    {
      // Two nulls compare equal; a null and a non-null compare unequal, without calling Equals.
      if (Object.ReferenceEquals(o1, null))
        return Object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoMFPath o1, SoMFPath o2)
    {
      return !(o1 == o2);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
      // Only objects of the exact same runtime type are compared natively; a subclass instance is
      // never equal to its base class.
      if ((obj != null) && obj.GetType().Equals(this.GetType()))
      {
        bool res = Module1.cysa((global::SoMFPath*)this.UnmanagedHandle, (global::SoMFPath*)((SoNetBase)obj).UnmanagedHandle) != 0;
        GC.KeepAlive(this);
        return (res);
      }
      GC.KeepAlive(this);
      return false;
    }
  }
}
