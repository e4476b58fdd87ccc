/*
 * Wraps a native LDM data transform container. The pointer constructor adopts an existing native
 * object and builds its managed fields, and the command constructor defers to the base.
 */
namespace IXLAVIK.LDM.Nodes
{
using IXLAVIK.Inventor.Fields;
#pragma warning disable 109
  public class SoLDMDataTransform : SoFieldContainer
  {
    protected internal unsafe SoLDMDataTransform(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoCreation)
    {
      bool constructed = false;
      try
      {
        System.IntPtr unmanagedObject;
        global::SoLDMDataTransform* native = (global::SoLDMDataTransform*)obj.ToPointer();
        unmanagedObject = new System.IntPtr((void*)native);
        SetUnmanagedHandle(unmanagedObject, true);
        InitializeManagedFields();
        constructed = true;
      }
      finally
      {
        // If adopting the handle or setting up the fields throws, the partial object is disposed
        // and the exception propagates.
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }

    protected internal SoLDMDataTransform(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
    }
  }

}
