namespace IXLAVIK.Inventor.Fields
{
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

  public partial class SoMFString : SoMField
  {
    /// <summary>
    /// Array access to the MFString value items
    /// </summary>
    /// <param name="index">Index of String to get/set in MFString array.</param>
    /// <returns>The value.</returns>
    public string this[int i]
    {
      get
      {
        unsafe
        {
          if (i < 0 || i > this.Count - 1)
          {
            int count = this.Count - 1;
            throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, count));
          }
          // Copies the native characters into a new managed string, so later edits to the field do
          // not change it.
          string res = new string(Module1.ctbv(Module1.cytp((global::SoMFString*)UnmanagedHandle, i)));
          GC.KeepAlive(this);
          return res;
        }
      }
      // As Set1Value: an index past the end grows the field.
      set
      {
        Set1Value(i, value);
      }
    }

    /// <summary>
    /// Sets the index-th string; the field grows when index is past the end.
    /// </summary>
    public unsafe void Set1Value(int index, string newValue)
    {
      if (index < 0)
        throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
      OnSet1Value(index);
      global::Module1.SoMFString_set1Value(UnmanagedHandle.ToPointer(), index, newValue);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// The field holds the one string newValue.
    /// </summary>
    public unsafe void SetValue(string newValue)
    {
      OnSetValue();
      global::Module1.SoMFString_setValue(UnmanagedHandle.ToPointer(), newValue);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Sets the strings from start on to newValues; the field grows as needed.
    /// </summary>
    public unsafe void SetValues(int start, string[] newValues)
    {
      if (newValues == null)
        throw new ArgumentNullException();
      OnSetValues(start, newValues.Length);
      global::Module1.SoMFString_setValues(UnmanagedHandle.ToPointer(), start, newValues);
      GC.KeepAlive(this);
    }

    public unsafe int Find(string targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
    {
      int res = global::Module1.SoMFString_find(UnmanagedHandle.ToPointer(), targetValue, addIfNotFound ? 1 : 0);
      GC.KeepAlive(this);
      return res;
    }

    /// <summary>
    /// Pinned handle for native user data, released once in DisposeInternal.
    /// </summary>
    System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // Skipped after a first dispose so the handle is not freed twice.
      if (!HasDispose)
      {
        if (m_setValuesPointer_userData_StrongReference.IsAllocated)
        {
          m_setValuesPointer_userData_StrongReference.Free();
        }
      }

      base.DisposeInternal(disposingManaged);
    }
    protected internal SoMFString(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Constructor based on UnmanagedHandle
    /// </summary>
    /// <param name="o">A native object pointer.</param>
    /// <param name="c">Indicates if the object must build it initial state or expects an external state.</param>
    protected internal unsafe SoMFString(IntPtr obj, SoNetBase.ConstructorCommand c)
              : base(SoNetBase.ConstructorCommand.Ignore)
    {
      // Adopts an existing native field; no new native object is constructed.
      IntPtr uh = new IntPtr(obj.ToPointer());
      SetUnmanagedHandle(uh);
      InitializeManagedFields();
    }
    /// <summary>
    /// Deletes the characters specified by the location. Each location contains a line number and 
    /// a position within the line. The <tt>fromChar</tt> value tells which character in that line; 
    /// <tt>fromChar</tt> characters from the beginning of the line are deleted, plus the first 
    /// character of the from line itself. Line numbers are unlimited.
    /// </summary>
    /// <param name="fromLine">Line number of the first line to delete.</param>
    /// <param name="fromChar">Character position for the start of the first deleted character in the first line.</param>
    /// <param name="toLine">Line number of the last line to delete. If line <tt>toLine</tt> is empty, the entire line is deleted.</param>
    /// <param name="toChar">Character position of the last deleted character in the last line.</param>
    public unsafe void DeleteText(int fromLine, int fromChar, int toLine, int toChar)
    {
      // The line and character positions go to the native side unchecked.
      Module1.cyua((global::SoMFString*)UnmanagedHandle, fromLine, fromChar, toLine, toChar);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Searches for the specified value in the MFString.
    /// </summary>
    /// <param name="targetValue">The value.</param>
    /// <returns>Returns the index of the value if found, -1 otherwise.</returns>    
    public int Find(string targetValue)
    {
      // Search only; the field is not modified.
      return Find(targetValue, false);
    }
    /// <summary>
    /// Returns an array of <tt>fieldsize</tt> minus <tt>start</tt> strings, beginning 
    /// with the <tt>start</tt> 'th value.
    /// </summary>
    /// <param name="start"></param>
    /// <returns></returns>
    public unsafe SbNativeStringArray GetValues(int start)
    {
      // An empty field throws here, so the null return below is never reached.
      if (start < 0 || start > Count - 1)
      {
        int count = Count - 1;
        throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, count));
      }
      if (Count == 0)
        return null;
      global::SbString* res = Module1.cytq((global::SoMFString*)UnmanagedHandle, start);
      GC.KeepAlive(this);
      // Covers Count - start strings; for example, Count 5 and start 2 gives 3 strings.
      return new SbNativeStringArray(res, Count - start, SbNativeStringArray.NativeType.SB_STRING);
    }
    /// <summary>
    /// Finishes editing the values.. 
    /// </summary>
    public unsafe void FinishEditing()
    {
      Module1.cyto((global::SoMFString*)UnmanagedHandle);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Copies the values of the specified field.
    /// </summary>
    /// <param name="f">Source field.</param>
    public unsafe void CopyFrom(SoMFString f)
    {
      // Null is rejected before its handle is passed to the native copy.
      if (f == null)
        throw new ArgumentNullException();

      Module1.cytt((global::SoMFString*)UnmanagedHandle, (global::SoMFString*)SoNetBase.GetUnmanagedHandle(f));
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
    public unsafe SbNativeStringArray StartEditing()
    {
      // Exposes all Count strings for editing; FinishEditing must follow so the change is
      // notified.
      global::SbString* res = Module1.cytn((global::SoMFString*)UnmanagedHandle);
      GC.KeepAlive(this);
      return new SbNativeStringArray(res, Count, SbNativeStringArray.NativeType.SB_STRING);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoMFString o1, SoMFString o2)
    {
      // Two nulls are equal; a null and a non-null are not.
      if (Object.ReferenceEquals(o1, null))
        return Object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
      // Exact runtime type match is required, so a SoMFFilePathString never equals a plain
      // SoMFString.
      if ((obj != null) && obj.GetType().Equals(this.GetType()))
      {
        bool res = Module1.cyty((global::SoMFString*)this.UnmanagedHandle, (global::SoMFString*)((SoNetBase)obj).UnmanagedHandle) != 0;
        GC.KeepAlive(this);
        return (res);
      }
      GC.KeepAlive(this);
      return false;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoMFString o1, SoMFString o2)
    {
      return !(o1 == o2);
    }
  }
}
