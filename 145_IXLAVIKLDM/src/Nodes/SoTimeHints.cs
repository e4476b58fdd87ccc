using System;
using MarshalByteEnum = IXLAVIK.Inventor.SbUtils.MarshalByteEnum;

namespace IXLAVIK.LDM.Nodes
{
  using IXLAVIK.Inventor.SbLinear;
  using IXLAVIK.Inventor.Actions;
  using IXLAVIK.Inventor.Devices;
  using IXLAVIK.Inventor.Geom;
  using IXLAVIK.Inventor.Details;
  using IXLAVIK.Inventor.Elements;
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Fields;
  using IXLAVIK.Inventor.Lists;
  using IXLAVIK.Inventor.Misc;
  using IXLAVIK.Inventor.Engines;
  using IXLAVIK.Inventor.Nodes;
  using IXLAVIK.LDM.Actions;
  using IXLAVIK.LDM.Elements;
  using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.UI;

  /// <summary>
  /// This class is deprecated and will be removed in a future release.<br />
  /// Node defining time information for a virtual scene.
  /// </summary>
  /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.Nodes.SoTimeHints</title>
  /// <remarks>
  /// Used by the SoLDL Database I/O classes (readers).
  /// </remarks>
  [System.Obsolete("See documentation for more details")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public partial class SoTimeHints : IXLAVIK.Inventor.Nodes.SoNode
  {
    /// <summary>
    /// Time directions.
    /// </summary>
    /// <title headingPrefix="xref_" outputclass="titleOnlyRefLink" >IXLAVIK.LDM.Nodes.SoTimeHints.TimeDirections</title>
    public enum TimeDirections : int
    {

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      BACKWARD = 0,

      /// <summary>
      /// This class has no documentation.
      /// </summary>
      FORWARD = 1,
    }

    private IXLAVIK.Inventor.Fields.SoSFEnum<TimeDirections> m_timeDirection;

    private static bool classInitialized;
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFShort currentTimeStep
    {
      get
      {
        // Field accessors throw once the node is disposed instead of returning fields tied to a
        // freed native node.
        if (base.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }

        IXLAVIK.Inventor.Fields.SoSFShort tmpRetVal = m_currentTimeStep;
        return tmpRetVal;
      }
    }
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal SoTimeHints(IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc)
      : base(cc)
    {
      bool calledProtected = false;
      // If the guard throws, the finally block disposes the partly built wrapper so it is not left
      // half-initialized.
      try
      {
        if (!classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        // Set last, so any exception before it causes disposal.
        calledProtected = true;
      }
      finally
      {
        if (!calledProtected)
        {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    protected internal unsafe SoTimeHints(global::System.IntPtr ptr, IXLAVIK.Inventor.SoNetBase.ConstructorCommand cc) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Sentinel)
    {
      bool calledProtected = false;
      try
      {
        if (!classInitialized)
        {
          throw new Exception("Unexpected behavior of static constructors.");
        }

        global::System.IntPtr pObject = default;
        global::SoTimeHints* tmp = (global::SoTimeHints*)ptr.ToPointer();
        pObject = new global::System.IntPtr(tmp);
        // The true flag is passed only by this class's handle binding.
        SetUnmanagedHandle(pObject, true);
        InitializeManagedFields();
        // Set only after binding and field setup both succeed; a throw from either disposes the
        // object.
        calledProtected = true;
      }
      finally
      {
        if (!calledProtected)
        {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// This class has no documentation.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFUShort stepIncrement
    {
      get
      {
        if (base.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }

        IXLAVIK.Inventor.Fields.SoSFUShort tmpRetVal = m_stepIncrement;
        return tmpRetVal;
      }
    }

    private IXLAVIK.Inventor.Fields.SoSFShort m_currentTimeStep;

    private IXLAVIK.Inventor.Fields.SoSFUShort m_stepIncrement;
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFEnum<TimeDirections> timeDirection
    {
      get
      {
        if (base.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }

        IXLAVIK.Inventor.Fields.SoSFEnum<TimeDirections> tmpRetVal = m_timeDirection;
        return tmpRetVal;
      }
    }
    /// <summary>
    /// This class has no documentation.
    /// </summary>
    public unsafe void SetNextTimeStep(uint numTimeSteps)
    {
      global::System.IntPtr pObject = UnmanagedHandle;
      // No disposal check here, unlike the field accessors.
      Module1.nhz(((global::SoTimeHints*)pObject.ToPointer()), numTimeSteps);
    }
  }
}
