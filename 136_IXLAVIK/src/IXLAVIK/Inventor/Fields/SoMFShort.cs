namespace IXLAVIK.Inventor.Fields
{
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

  /// <summary>
  /// Managed wrapper over a native multi-value field of 16-bit integers.
  /// </summary>
  public class SoMFShort : SoMField
  {
    /// <summary>
    /// Array access to the MFShort value items
    /// </summary>
    /// <param name="index">Index of cShort to get/set in MFShort array.</param>
    /// <returns>The value.</returns>
    public short this[int i]
    {
      get
      {
        unsafe
        {
          // Valid read indices are 0 to Count - 1; on an empty field every index throws.
          if (i < 0 || i > this.Count - 1)
          {
            int count = this.Count - 1;
            throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, count));
          }
          short res = Module1.cytd((global::SoMFShort*)UnmanagedHandle, i);
          GC.KeepAlive(this);
          return res;
        }
      }
      set
      {
        unsafe
        {
          // Writes only reject negative indices; indices at or past Count go to the native side,
          // which may grow the field.
          if (i < 0)
          {
            throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
          }
          // The change notification is raised before the native write.
          OnSet1Value(i);
          Module1.cytj((global::SoMFShort*)UnmanagedHandle, i, value);
          GC.KeepAlive(this);
        }
      }
    }

    /// <summary>
    /// Pinned handle for native user data, freed on the first dispose.
    /// </summary>
    System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // Skipped on a repeated dispose so the handle is not freed twice.
      if (!HasDispose)
      {
        if (m_setValuesPointer_userData_StrongReference.IsAllocated)
        {
          m_setValuesPointer_userData_StrongReference.Free();
        }
      }

      base.DisposeInternal(disposingManaged);
    }
    protected internal SoMFShort(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Constructor based on UnmanagedHandle
    /// </summary>
    /// <param name="o">A native object pointer.</param>
    /// <param name="c">Indicates if the object must build it initial state or expects an external state.</param>
    protected internal unsafe SoMFShort(IntPtr obj, SoNetBase.ConstructorCommand c)
              : base(SoNetBase.ConstructorCommand.Ignore)
    {
      // Wraps an existing native field without creating a new one.
      IntPtr uh = new IntPtr(obj.ToPointer());
      SetUnmanagedHandle(uh);
      InitializeManagedFields();
    }
    /// <summary>
    /// Searches for the specified value in the MFShort.
    /// </summary>
    /// <param name="targetValue">The value.</param>
    /// <param name="addIfNotFound">If true, the value <tt>targetValue</tt> is added after the last 
    /// value if not found. Generally, you should use true, as this method marks the updated field 
    /// as being changed and therefore it’s more efficient than adding it in the calling method.</param>
    /// <returns>Returns the index of the value if found or the index of the appended value if 
    /// <tt>addIfNotFound</tt> is true, -1 otherwise.</returns>
    public unsafe int Find(short targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
    {
      // The native call takes the flag as an int, 1 or 0.
      int addIfNotFound_s = addIfNotFound ? 1 : 0;
      int res = Module1.cyth((global::SoMFShort*)UnmanagedHandle, targetValue, addIfNotFound_s);
      GC.KeepAlive(this);
      return res;
    }
    /// <summary>
    /// Searches for the specified value in the MFShort.
    /// </summary>
    /// <param name="targetValue">The value.</param>
    /// <returns>Returns the index of the value if found, -1 otherwise.</returns>    
    public int Find(short targetValue)
    {
      // Search only; nothing is appended.
      return Find(targetValue, false);
    }
    /// <summary>
    /// Returns an array of the <tt>count</tt> items starting at <tt>index</tt>.
    /// </summary>
    /// <param name="start">Start index.</param>
    /// <returns>The resulting native array.</returns>
    public unsafe SbNativeArray<short> GetValues(int start)
    {
      // The range check runs before the empty check, so an empty field throws here and the null
      // return below is never reached.
      if (start < 0 || start > Count - 1)
      {
        int count = Count - 1;
        throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, count));
      }
      if (Count == 0)
        return null;
      // The returned array covers Count - start elements; for example, Count 10 and start 3 gives
      // 7 elements. The false argument is passed where StartEditing passes true.
      SbNativeArray<short> res = SbNativeArrayFactory<short>.CreateInstance(Module1.cyte((global::SoMFShort*)UnmanagedHandle, start), Count - start, false);
      GC.KeepAlive(this);
      return res;
    }
    /// <summary>
    /// Finishes editing the values. 
    /// </summary>
    public unsafe void FinishEditing()
    {
      Module1.cytc((global::SoMFShort*)UnmanagedHandle);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Prepares the field for editing. <tt>StartEditing</tt> returns a pointer to the current values. 
    /// However, the data is shared with an instance in the pipeline and modifying it may have 
    /// unexpected side effects. To ensure modification is to done in a local copy, split the 
    /// changes in two phases: first get pointer to data using <tt>StartEditing</tt> call and change 
    /// it’s values, second call <tt>FinishEditing</tt> or <tt>Set1Value/SetValue</tt> to notify the 
    /// change.
    /// </summary>
    /// <returns>Returns the values.</returns>
    public unsafe SbNativeArray<short> StartEditing()
    {
      // Exposes all Count values for in-place editing; FinishEditing or a setter must follow so
      // the change is notified.
      SbNativeArray<short> res = SbNativeArrayFactory<short>.CreateInstance(Module1.cytb((global::SoMFShort*)UnmanagedHandle), Count, true);
      GC.KeepAlive(this);
      return res;
    }
    /// <summary>
    /// Copies the values of the specified field.
    /// </summary>
    /// <param name="f">Source field.</param>
    public unsafe void CopyFrom(SoMFShort f)
    {
      // Null is rejected before its handle reaches the native copy.
      if (f == null)
        throw new ArgumentNullException();

      Module1.cytg((global::SoMFShort*)UnmanagedHandle, (global::SoMFShort*)SoNetBase.GetUnmanagedHandle(f));
      GC.KeepAlive(this);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
      // Objects of a different runtime type are never equal; values are compared natively.
      if ((obj != null) && obj.GetType().Equals(this.GetType()))
      {
        bool res = Module1.cytl((global::SoMFShort*)this.UnmanagedHandle, (global::SoMFShort*)((SoNetBase)obj).UnmanagedHandle) != 0;
        GC.KeepAlive(this);
        return (res);
      }
      GC.KeepAlive(this);
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoMFShort o1, SoMFShort o2)
    {
      return !(o1 == o2);
    }
    /// <summary>
    /// Sets the value.
    /// </summary>
    /// <param name="newValue">The new value.</param>
    /// <results>Calls the <see cref="SoMField.OnSetValue"/> method once.</results>
    public unsafe void SetValue(short newValue)
    {
      // The notification is raised before the field is replaced by the single value.
      OnSetValue();
      Module1.cytk((global::SoMFShort*)UnmanagedHandle, newValue);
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
    public unsafe void Set1Value(int index, short newValue)
    {
      // Same checks as the indexer setter: only negative indices are rejected.
      if (index < 0)
      {
        throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
      }
      OnSet1Value(index);
      Module1.cytj((global::SoMFShort*)UnmanagedHandle, index, newValue);
      GC.KeepAlive(this);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoMFShort o1, SoMFShort o2)
    {
      // Two nulls are equal; Equals is never called on a null left operand.
      if (Object.ReferenceEquals(o1, null))
        return Object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
  }
}
