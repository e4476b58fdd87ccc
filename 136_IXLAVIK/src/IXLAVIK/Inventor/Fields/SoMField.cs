namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

  /// <summary>
  /// SoMField class stores an array of items.
  /// </summary>
  /// <remarks>
  /// This abstract class is the superclass of all multiple value fields. The Count
  ///  property returns the actual number of items that are stored in the
  ///  field. An indexer can be used to get and to change any field value.
  ///  Many standard operations on a many-valued field do nothing when this
  ///  value is 0.
  /// <para />
  /// Many-valued fields of different subclasses have different implementations of  many
  ///   aspects of their functionality; the subclasses are different mainly
  ///   because they support different arrays of data types. Data arrays are protected
  ///   members of many-valued fields.
  /// </remarks>
  public partial class SoMField : SoField
  {
    ///<summary>
    /// True if the field value is located in a user-defined buffer.
    ///</summary>
    protected bool m_UserDefinedBuffer;
    /// <summary>
    /// A weak handle to the caller's array; the pin itself is held by PanReferenceManager and
    /// released in OnSetValue.
    /// </summary>
    protected GCHandle m_UserDefinedBufferWeakReference;

    /// <summary>
    /// Gets or sets current number of elements contained within the field.
    /// </summary>
    /// <remarks>
    /// If the count is bigger than the actual count, the current allocated storage is deleted and
    /// a new one big enough is created.
    /// </remarks>
    public virtual unsafe int Count
    {
      get
      {
        IntPtr handle = UnmanagedHandle;
        int ret = Module1.ctda((global::SoMField*)(handle.ToPointer()));
        GC.KeepAlive(this);
        return ret;
      }
      // OnSetNum must run before the native resize: it releases or rejects the user buffer before
      // the storage changes.
      set
      {
        OnSetNum(value);
        IntPtr handle = UnmanagedHandle;
        Module1.czdz((global::SoMField*)(handle.ToPointer()), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Both constructors start with no user buffer attached.
    /// </summary>
    private void ExtraConstructor()
    {
      m_UserDefinedBuffer = false;
    }


    unsafe protected internal SoMField(IntPtr obj, ConstructorCommand c)
      : base(ConstructorCommand.DoNotCreateUnmanagedObject)
    {
      IntPtr unmanagedHandle;
      global::SoMField* pObjTmp;

      pObjTmp = (global::SoMField*)((obj).ToPointer());
      unmanagedHandle = new IntPtr((void*)pObjTmp);
      SetUnmanagedHandle(unmanagedHandle);
      InitializeManagedFields();
      ExtraConstructor();
    }

    protected internal SoMField(ConstructorCommand c)
      : base(c)
    {
      ExtraConstructor();
    }

    #region SoMField methods

    /// <summary>
    /// Sets and allocates the specified number of values.
    /// </summary>
    /// <remarks>
    /// If the number specified is different from the current number, the old array will be
    /// deleted and a new one created. The values in the array will be preserved up to the
    /// minimum number of values between the two numbers.
    /// </remarks>
    /// <param name="num">New size for field container.</param>
    [Obsolete("Obsolete since OpenInventor 9.3.0.0. Use Count property instead.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    unsafe public void SetNum(int num)
    {
      OnSetNum(num);
      IntPtr handle = UnmanagedHandle;
      Module1.czdz((global::SoMField*)(handle.ToPointer()), num);
      GC.KeepAlive(this);
    }


    /// <summary>
    /// Deletes all values of the field from start until the end.
    /// </summary>
    /// <param name="start">Position of the deletion.</param>
    public void DeleteValues(int start)
    {
      DeleteValues(start, -1);
    }

    /// <summary>
    /// Deletes num values from start; num -1 deletes to the end.
    /// </summary>
    unsafe public void DeleteValues(int start, int num)
    {
      OnDeleteValues(start, num);
      IntPtr handle = UnmanagedHandle;
      global::Module1.SoMField_deleteValues(handle.ToPointer(), start, num);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Sets the index-th value from its text form (as in a scene file); false when the text does
    /// not parse.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe public bool Set1(int index, string valueString)
    {
      OnSet1Value(index);
      IntPtr handle = UnmanagedHandle;
      bool ret = global::Module1.SoMField_set1(handle.ToPointer(), index, valueString) != 0;
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Inserts num default values before start.
    /// </summary>
    unsafe public void InsertSpace(int start, int num)
    {
      OnInsertSpace(start, num);
      IntPtr handle = UnmanagedHandle;
      global::Module1.SoMField_insertSpace(handle.ToPointer(), start, num);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Size in bytes of one value of the field.
    /// </summary>
    protected virtual unsafe int ValueSize
    {
      get
      {
        IntPtr handle = UnmanagedHandle;
        int ret = global::Module1.SoMField_getValueSize(handle.ToPointer());
        GC.KeepAlive(this);
        return ret;
      }
    }

    /// <summary>
    /// The value at index, for the subclasses that hold plain native values.
    /// </summary>
    private protected unsafe T GetValueAt<T>(int index) where T : unmanaged
    {
      IntPtr handle = UnmanagedHandle;
      T ret = *(T*)global::Module1.SoMField_getValues(handle.ToPointer(), index, sizeof(T));
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Sets the value at index; the field grows when index is past the end.
    /// </summary>
    private protected unsafe void SetValueAt<T>(int index, T newValue) where T : unmanaged
    {
      if (index < 0)
        throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
      OnSet1Value(index);
      IntPtr handle = UnmanagedHandle;
      global::Module1.SoMField_setValues(handle.ToPointer(), index, 1, &newValue, sizeof(T));
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The field holds the one value newValue.
    /// </summary>
    private protected unsafe void SetSingleValue<T>(T newValue) where T : unmanaged
    {
      OnSetValue();
      IntPtr handle = UnmanagedHandle;
      global::Module1.SoMField_deleteValues(handle.ToPointer(), 0, -1);
      global::Module1.SoMField_setValues(handle.ToPointer(), 0, 1, &newValue, sizeof(T));
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Sets num values from start to those of newValues; the field grows as needed.
    /// </summary>
    private protected unsafe void SetValuesFrom<T>(int start, int num, T[] newValues) where T : unmanaged
    {
      if (newValues == null)
        throw new ArgumentNullException();
      if (start < 0 || num < 0 || num > newValues.Length)
        throw new ArgumentOutOfRangeException();
      OnSetValues(start, num);
      IntPtr handle = UnmanagedHandle;
      fixed (T* values = newValues)
        global::Module1.SoMField_setValues(handle.ToPointer(), start, num, values, sizeof(T));
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The values from start on, in the field's own storage (writable when editing).
    /// </summary>
    private protected unsafe IXLAVIK.Inventor.Generic.SbNativeArray<T> ValuesFrom<T>(int start, bool editing) where T : unmanaged
    {
      IntPtr handle = UnmanagedHandle;
      int count = Count;
      IXLAVIK.Inventor.Generic.SbNativeArray<T> ret = count <= start ? null
        : IXLAVIK.Inventor.Generic.SbNativeArrayFactory<T>.CreateInstance(global::Module1.SoMField_getValues(handle.ToPointer(), start, sizeof(T)), count - start, editing);
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Index of the first value equal to targetValue, or -1; appended when addIfNotFound.
    /// </summary>
    private protected unsafe int FindValue<T>(T targetValue, bool addIfNotFound) where T : unmanaged
    {
      IntPtr handle = UnmanagedHandle;
      int ret = global::Module1.SoMField_find(handle.ToPointer(), &targetValue, sizeof(T), addIfNotFound ? 1 : 0);
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Gets the field number of stored values.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Obsolete since OpenInventor 9.3.0.0. Use Count property instead.")]
    unsafe public int GetNum()
    {
      IntPtr handle = UnmanagedHandle;
      int ret = Module1.ctda((global::SoMField*)(handle.ToPointer()));
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Stop field from using the user buffer. 
    /// This method is called after Marshaling the field to pass its value to Open Inventor code.
    /// </summary>
    protected void OnSetValue()
    {
      if (m_UserDefinedBuffer)
      {
        // Here state should never be zero: the buffer is also pinned, so the weak target cannot
        // yet have been collected.
        byte state = (byte)((m_UserDefinedBufferWeakReference.Target != null) ? 1 : 0);
        Debug.Assert(state != 0);
        Debug.Assert(PanReferenceManager.Instance.ContainsPinnedReference(m_UserDefinedBufferWeakReference.Target));
        // Release order: unpin the buffer, clear the container's strong-reference flag, then free
        // the weak handle, because Target is unusable once Free has run.
        PanReferenceManager.Instance.FreePinnedReference(m_UserDefinedBufferWeakReference.Target);
        GetContainer().CandidateForStrongReference = false;
        m_UserDefinedBufferWeakReference.Free();
        m_UserDefinedBuffer = false;
      }
    }

    /// <summary>
    /// Sets the array of items to the contents of userBuffer, replacing the 
    /// previous contents of the field. 
    /// The field will use the userBuffer array directly.
    /// The user must not dispose the field before disposing the buffer, or the objects contained within the buffer.
    /// The user must not change the buffer object or contents while the field may still be used.
    /// </summary>
    unsafe protected void OnSetValuesBuffer(Array userBuffer, int* numElements)
    {
      *numElements = 0;
      // *numElements is left at 0 before the throw for a null or empty buffer.
      if (userBuffer != null && userBuffer.Length > 0)
      {
        // The element size is taken from element 0, so every element must marshal to the same
        // size.
        int userBufferElementSize = Marshal.SizeOf(userBuffer.GetValue(0));

        // Example: 6 elements of 4 bytes make 24 bytes; with ValueSize 12 that gives 2 values,
        // while ValueSize 16 throws.
        if ((userBuffer.Length * userBufferElementSize % ValueSize) != 0)
          throw new InvalidOperationException("Buffer size is incompatible with element size.");

        int userBufferSize = userBuffer.Length * userBufferElementSize;
        *numElements = Convert.ToInt32(userBufferSize / ValueSize);

        // A buffer already attached is released first, so only one buffer is pinned at a time.
        if (m_UserDefinedBuffer)
          OnSetValue();

        GCHandle userBufferHandle = GCHandle.Alloc(userBuffer, GCHandleType.WeakTrackResurrection);
        m_UserDefinedBufferWeakReference = userBufferHandle;
        PanReferenceManager.Instance.AllocPinnedReference(userBuffer);
        // While a buffer is attached, the container is flagged as a candidate for a strong
        // reference.
        GetContainer().CandidateForStrongReference = true;
        m_UserDefinedBuffer = true;
      }
      else
        throw new ArgumentException("Empty or null user supplied buffer.");
    }

    [return: MarshalAs(UnmanagedType.I1)]
    protected bool CapacityChangeForSetNum(int newNum)
    {
      return Count != newNum;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    protected bool CapacityChangeForDeleteValues(int start, int num)
    {
      // The start argument is ignored here; any nonzero num counts as a change, including -1,
      // which means up to the end.
      return num != 0;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    protected bool CapacityChangeForInsertSpace(int start, int num)
    {
      return num > 0;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    protected bool CapacityChangeForSet1Value(int index)
    {
      // Writing at index Count or beyond grows the field; Example: Count 3 with index 3 returns
      // true.
      return index >= this.Count;
    }

    [return: MarshalAs(UnmanagedType.I1)]
    protected bool CapacityChangeForSetValues(int start, int num)
    {
      // True whenever the end of the write differs from Count, so a write ending short of Count
      // counts as a change as well.
      return (this.Count != (start + num));
    }

    /// <summary>
    /// Changes the size of the field holder.
    /// </summary>
    /// <param name="newNum">New capacity.</param>
    protected void OnSetNum(int newNum)
    {
      // A count of 0 or 1 always detaches any user buffer. Other counts detach it only when the
      // count really changes, and for most field types that throws.
      if (newNum == 0 || newNum == 1)
        OnSetValue();
      else if (CapacityChangeForSetNum(newNum))
        CapacityChange();
    }

    /// <summary>
    /// Change the capacity of the field holder by deleting values.
    /// </summary>
    protected void OnDeleteValues(int start, int num)
    {
      if (CapacityChangeForDeleteValues(start, num))
        CapacityChange();
    }

    /// <summary>
    /// Change the capacity of the field holder by inserting values.
    /// </summary>
    protected void OnInsertSpace(int start, int num)
    {
      if (CapacityChangeForInsertSpace(start, num))
        CapacityChange();
    }

    /// <summary>
    /// Change the capacity by adding new value.
    /// </summary>
    protected void OnSet1Value(int index)
    {
      if (CapacityChangeForSet1Value(index))
        CapacityChange();
    }

    /// <summary>
    /// Change the capacity by setting values.
    /// </summary>
    protected void OnSetValues(int start, int num)
    {
      if (CapacityChangeForSetValues(start, num))
        CapacityChange();
    }
    #endregion

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.I1)] bool disposingManaged)
    {
      // Count = 0 goes through OnSetNum, so a user buffer is released on managed dispose before
      // the base dispose runs.
      if (!HasDispose)
      {
        if (disposingManaged)
          Count = 0; // This is slightly destructive as master field cant be used again after being disposed.
        base.DisposeInternal(disposingManaged);
      }
    }

    /// <summary>
    /// The field capacity has changed.
    /// </summary>
    private void CapacityChange()
    {
      // For most field types, resizing while a user buffer is attached throws
      // InvalidOperationException. Types whose names contain SoMFName, SoMFString or SoMFTime
      // detach the buffer instead.
      if (m_UserDefinedBuffer)
      {
        string t = GetType().Name;
        if ((t.IndexOf("SoMFName") == -1) && (t.IndexOf("SoMFString") == -1) && (t.IndexOf("SoMFTime") == -1))
          throw new InvalidOperationException("Capacity of field cannot be changed while user data is used");

        // In SoMFString, SoMFName case, no need to convert back strings.
        OnSetValue();
      }
    }

    public bool IsUserDefinedBuffer
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get
      {
        return m_UserDefinedBuffer;
      }
    }

    public override string ToString()
    {
      int num = Count;
      string ret =
        ((System.String)string.Format("Num={0}", (object)(num.ToString(System.Globalization.CultureInfo.CurrentCulture.NumberFormat)))); GC.KeepAlive(this); return ret;
    }
  }
}
