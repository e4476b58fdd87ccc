namespace IXLAVIK.Inventor.Fields
{
using IXLAVIK.Inventor.Generic;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

  public partial class SoMFPlane : SoMField, ISoMField<SbPlane>
  {
    /// <summary>
    /// Array access to the MFPlane value items
    /// </summary>
    /// <param name="index">Index of SbPlane to get/set in MFPlane array.</param>
    /// <returns>The value.</returns>
    public SbPlane this[int i]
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
          // Copies 16 bytes from the native element into a managed SbPlane value, so later field
          // edits do not affect the returned value.
          SbPlane res = SbUtils.Marshall<SbPlane>((IntPtr)(void*)Module1.cysf((global::SoMFPlane*)UnmanagedHandle, i), 16);
          GC.KeepAlive(this);
          return res;
        }
      }
    }

    /// <summary>
    /// Pinned handle for user data given to native code; it is freed once, on the first dispose.
    /// </summary>
    System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // The handle is freed only if dispose has not already run, which avoids a double Free.
      if (!HasDispose)
      {
        if (m_setValuesPointer_userData_StrongReference.IsAllocated)
        {
          m_setValuesPointer_userData_StrongReference.Free();
        }
      }

      base.DisposeInternal(disposingManaged);
    }
    protected internal SoMFPlane(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Constructor based on UnmanagedHandle
    /// </summary>
    /// <param name="o">A native object pointer.</param>
    /// <param name="c">Indicates if the object must build it initial state or expects an external state.</param>
    protected internal unsafe SoMFPlane(IntPtr obj, SoNetBase.ConstructorCommand c)
              : base(SoNetBase.ConstructorCommand.Ignore)
    {
      // Wraps an existing native field without creating a new one.
      IntPtr uh = new IntPtr(obj.ToPointer());
      SetUnmanagedHandle(uh);
      InitializeManagedFields();
    }
    /// <summary>
    /// Searches for the specified value in the MFPlane.
    /// </summary>
    /// <param name="targetValue">The value.</param>
    /// <returns>Returns the index of the value if found, -1 otherwise.</returns>    
    public int Find(SbPlane targetValue)
    {
      // Search only; calls the two-argument overload with append disabled.
      return Find(targetValue, false);
    }

    public int Find(SbPlane targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
    {
        return FindValue(targetValue, addIfNotFound);
    }
    /// <summary>
    /// Finishes editing the values.. 
    /// </summary>
    public unsafe void FinishEditing()
    {
      Module1.cyse((global::SoMFPlane*)UnmanagedHandle);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Copies the values of the specified field.
    /// </summary>
    /// <param name="f">Source field.</param>
    public unsafe void CopyFrom(SoMFPlane f)
    {
      // Null is rejected before its handle reaches the native copy.
      if (f == null)
        throw new ArgumentNullException();

      Module1.cysi((global::SoMFPlane*)UnmanagedHandle, (global::SoMFPlane*)SoNetBase.GetUnmanagedHandle(f));
      GC.KeepAlive(this);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
      // Equality requires the exact same runtime type; the element values are compared by the
      // native side.
      if ((obj != null) && obj.GetType().Equals(this.GetType()))
      {
        bool res = Module1.cysn((global::SoMFPlane*)this.UnmanagedHandle, (global::SoMFPlane*)((SoNetBase)obj).UnmanagedHandle) != 0;
        GC.KeepAlive(this);
        return (res);
      }
      GC.KeepAlive(this);
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoMFPlane o1, SoMFPlane o2)
    {
      return !(o1 == o2);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoMFPlane o1, SoMFPlane o2)
    {
      // Null-safe: two nulls are equal, and Equals is never called on a null left operand.
      if (Object.ReferenceEquals(o1, null))
        return Object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
  }
}
