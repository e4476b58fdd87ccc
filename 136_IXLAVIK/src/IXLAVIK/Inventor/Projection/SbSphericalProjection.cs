/*
 * Wraps a native spherical projection object as a managed SbProjection. The pointer constructor
 * first runs the plain constructor with Disable, then adopts the given pointer as its handle.
 */
namespace IXLAVIK.Inventor.Projection
{
  /// <summary>
  ///  
  ///   The parent class for spherical projections. 
  ///    
  /// </summary>
  public class SbSphericalProjection: SbProjection {

    #region SbSphericalProjection methods


    /* IXLAVIK.Inventor.Projection.SbSphericalProjection.Ctor  */
    protected internal SbSphericalProjection(SoNetBase.ConstructorCommand c): base(c)
    {
    }


    /* IXLAVIK.Inventor.Projection.SbSphericalProjection.Ctor  */
    protected internal unsafe SbSphericalProjection(System.IntPtr obj, SoNetBase.ConstructorCommand c) : this(ConstructorCommand.Disable)
    {
      unsafe
      {
        System.IntPtr unmanagedHandle;
        // Casting only retypes the pointer, so the handle keeps the address in obj.
        global::SbSphericalProjection* tmpobj=(global::SbSphericalProjection*)obj.ToPointer();
        unmanagedHandle=new System.IntPtr(tmpobj);


        SetUnmanagedHandle(unmanagedHandle);
        InitializeManagedFields();
      }
    }
    #endregion
  }
}
