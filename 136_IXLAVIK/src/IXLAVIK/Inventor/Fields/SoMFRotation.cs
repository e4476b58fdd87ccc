namespace IXLAVIK.Inventor.Fields
{
using IXLAVIK.Inventor.Generic;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

  public partial class SoMFRotation : SoMField, ISoMField<SbRotation>
  {
    /// <summary>
    /// Array access to the MFRotation value items
    /// </summary>
    /// <param name="index">Index of SbRotation to get/set in MFRotation array.</param>
    /// <returns>The value.</returns>
    public SbRotation this[int i]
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
          // Copies 16 bytes, four floats, from the native element into a managed SbRotation value.
          SbRotation res = SbUtils.Marshall<SbRotation>((IntPtr)(void*)Module1.cysr((global::SoMFRotation*)UnmanagedHandle, i), 16);
          GC.KeepAlive(this);
          return res;
        }
      }
    }

    /// <summary>
    /// Pinned handle for native user data, released in DisposeInternal.
    /// </summary>
    System.Runtime.InteropServices.GCHandle m_setValuesPointer_userData_StrongReference;

    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // Guarding on HasDispose keeps a repeated dispose from freeing the handle twice.
      if (!HasDispose)
      {
        if (m_setValuesPointer_userData_StrongReference.IsAllocated)
        {
          m_setValuesPointer_userData_StrongReference.Free();
        }
      }

      base.DisposeInternal(disposingManaged);
    }
    /// <summary>
    /// Constructor based on UnmanagedHandle
    /// </summary>
    /// <param name="o">A native object pointer.</param>
    /// <param name="c">Indicates if the object must build it initial state or expects an external state.</param>
    protected internal unsafe SoMFRotation(IntPtr obj, SoNetBase.ConstructorCommand c)
              : base(SoNetBase.ConstructorCommand.Ignore)
    {
      // Adopts an existing native field rather than building a new one.
      IntPtr uh = new IntPtr(obj.ToPointer());
      SetUnmanagedHandle(uh);
      InitializeManagedFields();
    }
    protected internal SoMFRotation(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Sets the field to the single rotation given by four components, q0 to q3; unlike other
    /// setters this raises no OnSetValue notification.
    /// </summary>
    public unsafe void SetValue(float q0, float q1, float q2, float q3)
    {
      Module1.cysy((global::SoMFRotation*)UnmanagedHandle, q0, q1, q2, q3);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Only negative indices are rejected; no OnSet1Value notification is raised before the native
    /// write.
    /// </summary>
    public unsafe void Set1Value(int index, float q0, float q1, float q2, float q3)
    {
      if (index < 0)
      {
        throw new ArgumentOutOfRangeException(string.Format("Index out of range [{0}, {1}]", 0, "INFINITE"));
      }
      Module1.cysx((global::SoMFRotation*)UnmanagedHandle, index, q0, q1, q2, q3);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Searches for the specified value in the MFRotation.
    /// </summary>
    /// <param name="targetValue">The value.</param>
    /// <returns>Returns the index of the value if found, -1 otherwise.</returns>    
    public int Find(SbRotation targetValue)
    {
      // Search only; the field is left unchanged.
      return Find(targetValue, false);
    }

    public int Find(SbRotation targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
    {
        return FindValue(targetValue, addIfNotFound);
    }
    /// <summary>
    /// Finishes editing the values.. 
    /// </summary>
    public unsafe void FinishEditing()
    {
      Module1.cysq((global::SoMFRotation*)UnmanagedHandle);
      GC.KeepAlive(this);
    }
    /// <summary>
    /// Copies the values of the specified field.
    /// </summary>
    /// <param name="f">Source field.</param>
    public unsafe void CopyFrom(SoMFRotation f)
    {
      // Null is rejected before its handle is passed to the native copy.
      if (f == null)
        throw new ArgumentNullException();

      Module1.cysu((global::SoMFRotation*)UnmanagedHandle, (global::SoMFRotation*)SoNetBase.GetUnmanagedHandle(f));
      GC.KeepAlive(this);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SoMFRotation o1, SoMFRotation o2)
    {
      if (Object.ReferenceEquals(o1, null))
        return Object.ReferenceEquals(o2, null);
      return o1.Equals(o2);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SoMFRotation o1, SoMFRotation o2)
    {
      return !(o1 == o2);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    public override unsafe bool Equals(object obj)
    {
      // Objects of a different runtime type, or null, are never equal.
      if ((obj != null) && obj.GetType().Equals(this.GetType()))
      {
        bool res = Module1.cysz((global::SoMFRotation*)this.UnmanagedHandle, (global::SoMFRotation*)((SoNetBase)obj).UnmanagedHandle) != 0;
        GC.KeepAlive(this);
        return (res);
      }
      GC.KeepAlive(this);
      return false;
    }
  }
}
