/*
 * Wraps a native cylindrical projection object as a managed SbProjection. The pointer constructor
 * first runs the plain constructor with Disable, then adopts the given pointer as its handle.
 */
namespace IXLAVIK.Inventor.Projection
{
  /// <summary>
  ///  
  ///   The parent class for cylindrical projections. 
  ///    
  /// </summary>
  public class SbCylindricalProjection: SbProjection {

    #region SbCylindricalProjection methods


    /* IXLAVIK.Inventor.Projection.SbCylindricalProjection.Ctor  */
    protected internal SbCylindricalProjection(SoNetBase.ConstructorCommand c): base(c)
    {
    }


    /* IXLAVIK.Inventor.Projection.SbCylindricalProjection.Ctor  */
    protected internal unsafe SbCylindricalProjection(System.IntPtr obj, SoNetBase.ConstructorCommand c) : this(ConstructorCommand.Disable)
    {
      unsafe
      {
        System.IntPtr unmanagedHandle;
        // The cast only retypes the pointer, so the stored handle holds the same address as obj.
        global::SbCylindricalProjection* tmpobj=(global::SbCylindricalProjection*)obj.ToPointer();
        unmanagedHandle=new System.IntPtr(tmpobj);


        SetUnmanagedHandle(unmanagedHandle);
        InitializeManagedFields();
      }
    }
    #endregion
  }
}
