/*
 * Wraps a native scene node with four fields: dataRangeId, min, max and mapOnFullColorRange. Each
 * field is reached through a managed field wrapper that a getter returns. The public constructor
 * creates a native SoDataRange and passes its pointer to the pointer constructor, which adopts it
 * and then builds the field wrappers in InitializeManagedFields. Both constructors dispose the
 * partly built object if a step throws. The static constructor sets classInitialized, runs
 * SoNetBase's static constructor, then NativeDerivedClassInit.
 */
namespace IXLAVIK.LDM.Nodes
{
using IXLAVIK.Inventor.Fields;
#pragma warning disable 109
  public partial class SoDataRange : IXLAVIK.Inventor.Nodes.SoNode
  {
    private SoSFBool m_mapOnFullColorRange;

    private static bool classInitialized;

    private SoSFDouble m_max;

    private SoSFInt32 m_dataRangeId;

    private SoSFDouble m_min;

    public SoSFInt32 dataRangeId
    {
      get
      {
        // After disposal, each of the four getters throws ObjectDisposedException instead of
        // returning a field wrapper.
        if (HasDispose)
        {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFInt32 result = m_dataRangeId;
        return result;
      }
    }

    public SoSFDouble min
    {
      get
      {
        if (HasDispose)
        {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFDouble result = m_min;
        return result;
      }
    }

    public SoSFDouble max
    {
      get
      {
        if (HasDispose)
        {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFDouble result = m_max;
        return result;
      }
    }

    public SoSFBool mapOnFullColorRange
    {
      get
      {
        if (HasDispose)
        {
          throw new System.ObjectDisposedException("Object already disposed.");
        }
        SoSFBool result = m_mapOnFullColorRange;
        return result;
      }
    }

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new System.Exception("Unexpected behavior of static constructors.");
      }
      Module1.ihu();
    }

    protected internal SoDataRange(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
      // constructed becomes true only when the body finishes. If the check throws, the finally
      // block disposes the base part and the exception still propagates to the caller.
      bool constructed = false;
      try
      {
        if (!classInitialized)
        {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }

    protected internal unsafe SoDataRange(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoCreation)
    {
      bool constructed = false;
      try
      {
        if (!classInitialized)
        {
          throw new System.Exception("Unexpected behavior of static constructors.");
        }
        System.IntPtr unmanagedObject;
        global::SoDataRange* native = (global::SoDataRange*)obj.ToPointer();
        unmanagedObject = new System.IntPtr((void*)native);
        // The base received NoCreation and the pointer comes from the caller, so this only records
        // it as the handle; c is not consulted.
        SetUnmanagedHandle(unmanagedObject, true);
        InitializeManagedFields();
        constructed = true;
      }
      finally
      {
        if (!constructed)
        {
          base.Dispose(true);
        }
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      // Each wrapper is built with CreateFromInstance around the native pointer that
      // SoFieldContainer_addField returns for the given field name.
      m_mapOnFullColorRange = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mapOnFullColorRange")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_max = new SoSFDouble(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "max")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_dataRangeId = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataRangeId")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      m_min = new SoSFDouble(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "min")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
      // The constructor's unqualified call binds to this method because new hides the base
      // version. The base setup runs only after the four fields have been assigned.
      base.InitializeManagedFields();
    }

    /// <summary>
    /// For example, new SoDataRange() creates the native object named "SoDataRange", then runs the
    /// pointer constructor, which adopts that pointer and builds all four field wrappers.
    /// </summary>
    public unsafe SoDataRange() : this(new System.IntPtr(global::Module1.NewNativeObject("SoDataRange")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

    static SoDataRange()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  }

}
