/*
 * Wraps a native line projector and exposes its line. With no public constructor, instances come
 * from derived classes or adopted native pointers.
 */
using System;

namespace IXLAVIK.Inventor.Projectors
{
    public class SbLineProjector : IXLAVIK.Inventor.Projectors.SbProjector
    {
    /// <summary>
    /// Adopts an existing native pointer; c is ignored.
    /// </summary>
    protected internal unsafe SbLineProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbLineProjector* uObject_ = (global::SbLineProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    protected internal SbLineProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    public unsafe SbLine GetLine()
    {
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // SbUtils.Marshall turns the native getter's pointer into a managed SbLine before KeepAlive
      // lets the wrapper go.
      SbLine returnValue_ = (IXLAVIK.Inventor.SbLine) IXLAVIK.Inventor.SbUtils.Marshall< IXLAVIK.Inventor.SbLine >( (System.IntPtr) global::Module1.cufi( (global::SbLineProjector*)uHandle_.ToPointer() ) , 24 );

      System.GC.KeepAlive(this);

      return returnValue_;
    }

  }
}
