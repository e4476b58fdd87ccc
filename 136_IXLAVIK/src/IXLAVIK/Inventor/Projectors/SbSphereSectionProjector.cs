/*
 * Creates native sphere-section projectors and gets or sets their edge tolerance and radial
 * factor. Public constructors pass Explicit to SbSphereProjector, which allocates nothing.
 * CommonConstructor then makes the native object and stores its handle, and
 * InitializeManagedFields runs after that. Omitted arguments default to edgeTol 0.9 and
 * orientToEye true, and omitting the sphere sends a null pointer. Each accessor hands the handle
 * to Module1 and then calls GC.KeepAlive.
 */
using System;

namespace IXLAVIK.Inventor.Projectors
{
    public partial class SbSphereSectionProjector : IXLAVIK.Inventor.Projectors.SbSphereProjector
    {
    /// <summary>
    /// Equivalent to passing edgeTol 0.9; all four public constructors pass orientToEye true.
    /// </summary>
    public SbSphereSectionProjector(IXLAVIK.Inventor.SbSphere sph) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      sph,
      0.9f, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// Without a sphere, the native side gets a null pointer in its place.
    /// </summary>
    public SbSphereSectionProjector(float edgeTol) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      edgeTol, 
      true);
      base.InitializeManagedFields();
    }
    public SbSphereSectionProjector(IXLAVIK.Inventor.SbSphere sph, float edgeTol) : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      sph,
      edgeTol, 
      true);
      base.InitializeManagedFields();
    }
    public SbSphereSectionProjector() : base(SoNetBase.ConstructorCommand.Explicit)
    {
      CommonConstructor(
      0.9f, 
      true);
      base.InitializeManagedFields();
    }
    /// <summary>
    /// SbSpherePlaneProjector passes Explicit to this constructor, so only its own native object is
    /// created.
    /// </summary>
    protected internal SbSphereSectionProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Adopts an existing native pointer; c is ignored.
    /// </summary>
    protected internal unsafe SbSphereSectionProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbSphereSectionProjector* uObject_ = (global::SbSphereSectionProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// rad goes to the native setter unchecked, so any float, including a negative value, reaches
    /// it.
    /// </summary>
    public unsafe void SetRadialFactor(float rad)
    {
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      global::Module1.cuid( (global::SbSphereSectionProjector*)uHandle_.ToPointer() , rad );

      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Sends 0.0 through the float overload, so the native side sees exactly the call
    /// SetRadialFactor(0f) would make.
    /// </summary>
    public void SetRadialFactor()
    {
      this.SetRadialFactor( 0.0f );
    }
    /// <summary>
    /// Reads the radial factor from the same native object that SetRadialFactor writes.
    /// </summary>
    public unsafe float GetRadialFactor()
    {
      // Initialize unmanaged return value
      float returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (float) global::Module1.cuie( (global::SbSphereSectionProjector*)uHandle_.ToPointer()  );

      System.GC.KeepAlive(this);

      return (float) returnValue_;
    }

    public unsafe float GetTolerance()
    {
      // Initialize unmanaged return value
      float returnValue_;
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Get return value into unmanaged variable
      returnValue_ = (float) global::Module1.cuic( (global::SbSphereSectionProjector*)uHandle_.ToPointer()  );

      System.GC.KeepAlive(this);

      return (float) returnValue_;
    }

    /// <summary>
    /// edgeTol is not range-checked here; GetTolerance reads back from the same native object.
    /// </summary>
    public unsafe void SetTolerance(float edgeTol)
    {
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      global::Module1.cuig( (global::SbSphereSectionProjector*)uHandle_.ToPointer() , edgeTol );

      System.GC.KeepAlive(this);
    }


      /// <summary>
      /// Makes the native projector with the edge tolerance; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(float edgeTol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        // A null first argument stands for "no sphere"; true is sent as 1.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbSphereSectionProjector_new(null, edgeTol, orientToEye ? 1 : 0)));
      }

      /// <summary>
      /// Makes the native projector on the given sphere, with the edge tolerance; orientToEye orients it to the eye.
      /// </summary>
      private unsafe void CommonConstructor(IXLAVIK.Inventor.SbSphere sph, float edgeTol, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool orientToEye)
      {
        // &sph is the address of the by-value parameter and is valid only for the duration of this
        // call; orientToEye is passed as 1 or 0.
        SetUnmanagedHandle(new System.IntPtr(global::Module1.SbSphereSectionProjector_new((global::SbSphere*)&sph, edgeTol, orientToEye ? 1 : 0)));
      }
  }
}
