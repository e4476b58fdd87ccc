namespace IXLAVIK.Inventor.Projection
{
  /// <summary>
  ///  
  ///   The parent class for transform projections.
  ///    
  /// </summary>
  /// <remarks>
  /// <para 
  ///   title="File format/default" />
  ///    
  ///   This class does not use the projection and origin string
  ///   parameters.
  /// </remarks>
  public class SbTransformProjection: SbProjection {

    #region SbTransformProjection methods


    /* IXLAVIK.Inventor.Projection.SbTransformProjection.Ctor  */
    protected internal SbTransformProjection(SoNetBase.ConstructorCommand c): base(c)
    {
    }


    /* IXLAVIK.Inventor.Projection.SbTransformProjection.Ctor  */
    protected internal unsafe SbTransformProjection(System.IntPtr obj, SoNetBase.ConstructorCommand c) : this(ConstructorCommand.Disable)
    {
      unsafe
      {
        System.IntPtr unmanagedHandle;
        // Binds to an existing native projection. The remarks above say this class does not use
        // the projection and origin string parameters.
        global::SbTransformProjection* tmpobj=(global::SbTransformProjection*)obj.ToPointer();
        unmanagedHandle=new System.IntPtr(tmpobj);


        SetUnmanagedHandle(unmanagedHandle);
        InitializeManagedFields();
      }
    }
    #endregion
  }
}
