namespace IXLAVIK.Inventor.Fields
{
using IXLAVIK.Inventor.Fields;
using System;

  /// <summary>
  /// A string field whose values are file paths; it adds a typed copy but keeps the base class
  /// members.
  /// </summary>
  public class SoMFFilePathString : SoMFString
  {
    /// <summary>
    /// Constructor based on UnmanagedHandle
    /// </summary>
    /// <param name="o">A native object pointer.</param>
    /// <param name="c">Indicates if the object must build it initial state or expects an external state.</param>
    protected internal unsafe SoMFFilePathString(IntPtr obj, SoNetBase.ConstructorCommand c)
              : base(SoNetBase.ConstructorCommand.Ignore)
    {
      // Adopts an existing native field; the base is told to ignore construction.
      IntPtr uh = new IntPtr(obj.ToPointer());
      SetUnmanagedHandle(uh);
      InitializeManagedFields();
    }

    protected internal SoMFFilePathString(SoNetBase.ConstructorCommand c)
      : base(c)
    { 
    }
    /// <summary>
    /// Copies the values of the specified field.
    /// </summary>
    /// <param name="f">Source field.</param>
    public unsafe void CopyFrom(SoMFFilePathString f)
    {
      // Null is rejected before its handle reaches the native copy.
      if (f == null)
        throw new ArgumentNullException();

      // Uses the path-string native copy rather than the base string copy.
      Module1.cyoc((global::SoMFFilePathString*)UnmanagedHandle, (global::SoMFFilePathString*)SoNetBase.GetUnmanagedHandle(f));
      GC.KeepAlive(this);
    }
  }
}
