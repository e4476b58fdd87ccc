namespace IXLAVIK.Inventor.Collision
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using System.Security;
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Base.Types;
  using IXLAVIK.Inventor.CoreEngines;
  using IXLAVIK.Inventor.Elements;
  using IXLAVIK.Inventor.Events;
  using IXLAVIK.Inventor.Fields;
  using IXLAVIK.Inventor.Generic;
  using IXLAVIK.Inventor.GL;
  using IXLAVIK.Inventor.InternalHelpers;
  using IXLAVIK.Inventor.Manips;
  using IXLAVIK.Inventor.Navigation;
  using IXLAVIK.Inventor.Nodekits;
  using IXLAVIK.Inventor.Nodes;
  using IXLAVIK.Inventor.Sensors;

  /// <summary>
  /// The <B>SoDualSceneCollider</B> class is an optimized collider for
  /// detecting collisions between moving and static geometry scene
  /// graphs. This class is a special derived class of SoCollider,
  /// optimized for the case where an SoSceneManager is used. This
  /// collider doesn't do any bounding box intersection computations
  /// between the groups; triangle color correction isn't
  /// supported. The callback versions of the setScene methods are
  /// disabled and the system sets internally an appropriate callback.
  /// </summary>
  public partial class SoDualSceneCollider : SoNetBase
  {
#pragma warning disable 0105
    /// <summary>
    /// Each wrapper class keeps its own delete delegate so that the scheduled native delete runs
    /// the routine for this exact native type.
    /// </summary>
    new private static SoNetBase.DeleteDelegate deleteDelegate;
#pragma warning restore 0105

    // Member variables
    private Nullable<Boolean> m_isFullyWrittenInDotNet;

    /// <summary>
    ///  Checks if the node has been completely implemented within .NET
    /// </summary>
    internal Boolean IsFullyWrittenInDotNet
    {
        [return: MarshalAs(UnmanagedType.U1)]
        get
        {
            // The result is computed once and cached in the nullable field, so later reads skip
            // the implementation call.
            if (m_isFullyWrittenInDotNet.HasValue)
            {
                bool returnValue = m_isFullyWrittenInDotNet.Value;
                GC.KeepAlive(this);
                return returnValue;
            }
            // The value is cached on first access, so it must not depend on state that changes
            // after construction.
            m_isFullyWrittenInDotNet = _get_IsFullyWrittenInDotNet_Impl();
            bool returnValue1 = m_isFullyWrittenInDotNet.Value;
            GC.KeepAlive(this);
            return returnValue1;
        }
    }

    /// <summary>
    /// This method implements the internal default implementation
    /// of the <see cref="SoBase.Dispose()"/> method.
    /// </summary>
    /// <remarks>
    /// This method is mainly useful when inheriting from a SoNetBase-derived
    /// object in .NET. An overriden {@link SoNetBase#DisposeInternal( )} method
    /// can make a call to the base implementation dynamically, typically after
    /// doing its own clean up of managed or unmanaged resources:
    /// <code>
    /// protected override void DisposeInternal()
    /// {
    ///     // local code for deleting any unmanaged memory allocated within .NET
    ///     // ...
    ///     // always call the parent class
    ///     base.DisposeInternal();
    /// }
    /// </code>
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged)
    {
        // Native deletion is scheduled only when no dispose has run yet and this wrapper owns the
        // native object.
        if (!this.HasDispose && this.DeleteUnmanagedWhenDisposing)
        {
            // The no-throw accessor lets a zero handle reach the trace branch instead of raising
            // during disposal.
            IntPtr unmanagedHandle = this.UnmanagedHandleNoThrow;
            if (unmanagedHandle != IntPtr.Zero)
            {
                // The disposing flag is passed along so the object manager can tell an explicit
                // dispose from finalization.
                PanObjectManager.ScheduleDelete(
                    SoDualSceneCollider.deleteDelegate,
                    unmanagedHandle, 
                    this.GetType(), 
                    disposingManaged
                );
            }
            else
            {
                Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}",
                    this.GetType().FullName));
            }
        }
        // The base cleanup always runs, whether or not a native delete was scheduled.
        base.DisposeInternal(disposingManaged);
    }

    #region Protected/Internal Constructors
    /// <summary>
    /// Native constructor for C++ casting
    /// </summary>
    protected internal unsafe SoDualSceneCollider(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
      unsafe
      {
        IntPtr unmanagedPointer;
        // The handle is stored before managed fields are initialized, because that initialization
        // may read it.
        unmanagedPointer = new IntPtr((global::SoDualSceneCollider*)obj.ToPointer());
        SetUnmanagedHandle(unmanagedPointer);
        InitializeManagedFields();
      }
    }

    /// <summary>Needed for the factory constructors</summary>
    protected internal SoDualSceneCollider(SoNetBase.ConstructorCommand c) : base(c)
    {
    }
    #endregion Protected/Internal Constructors

    #region Protected/Internal Virtual Scene Callbacks
    /// <summary>
    /// The Call* methods are internal entry points that forward to the overridable scene callbacks,
    /// so a derived class's override is what actually runs.
    /// </summary>
    internal void CallMovingLeafBuilt(int num_triangles)
    {
        this.MovingLeafBuilt(num_triangles);
    }

    /// <summary>
    /// The sensitivity tests return a single byte to the caller because of the U1 marshaling on the
    /// result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal Boolean CallIsSensitiveStaticObject(SoPath object_path)
    {
        return this.IsSensitiveStaticObject(object_path);
    }

    internal void CallStaticTriangleListBuilt(int num_triangles)
    {
        this.StaticTriangleListBuilt(num_triangles);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal Boolean CallIsSensitiveMovingObject(SoPath object_path)
    {
        return this.IsSensitiveMovingObject(object_path);
    }

    internal void CallMovingTriangleListBuilt(int num_triangles)
    {
        this.MovingTriangleListBuilt(num_triangles);
    }

    internal void CallStaticLeafBuilt(int num_triangles)
    {
        this.StaticLeafBuilt(num_triangles);
    }
    #endregion Protected/Internal Virtual Scene Callbacks

    /// <summary>
    /// Gets the minimum edge length that can be dealt with by the collision
    /// computation for a scene (was returned in SoDualSceneCollider(SoPath* group, double minEdgeLength)).
    /// </summary>
    public unsafe double GetMinEdgeLength()
    {
      double returnValue;
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // Reading the handle first makes a disposed wrapper throw here rather than pass a null
        // pointer to native code.
        returnValue = Module1.cwhr((global::SoDualSceneCollider*)thisUnmanaged.ToPointer());
      }
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Enable or disable use of multiple threads for collider work. Currently
    /// we use multiple threads for large BSP leafs. If we come up with some
    /// other cpu intensive processes or split BSP into threads, then this
    /// might have wider meaning.
    /// </summary>
    /// <param name="enable"></param>
    public unsafe void EnableMultiThread([MarshalAs(UnmanagedType.U1)]Boolean enable)
    {
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        Module1.cwhs((global::SoDualSceneCollider*)thisUnmanaged.ToPointer(), enable);
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Check if multithread support is enabled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe Boolean IsMultiThreadEnabled()
    {
      bool returnValue;
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        returnValue = Module1.cwhd((global::SoDualSceneCollider*)thisUnmanaged.ToPointer());
      }
      GC.KeepAlive(this);
      return returnValue;
    }

    #region Setters for static and moving scene
    /// <summary>
    /// Sets the given scene group as a scene to be included in static static
    /// scene with given maximum triangles per leaf (if 0,
    /// will use default value per platform). If there has been a prior call on
    /// this collider object and a new scene is to
    /// be set that should replace the existing scene, setScene(0) should be
    /// called to detach the existing scene first. Optionally sets the scene as a
    /// moving scene.
    /// </summary>
    /// <param name="scene"></param>
    /// <param name="max_triangles_per_leaf"></param>
    public unsafe void SetStaticScene(SoPath scene, int max_triangles_per_leaf)
    {
      // The scene handle is read before this wrapper's handle, and both wrappers are kept alive
      // until the native call returns.
      IntPtr scene_MarshalSoNetBaseWrap = SoNetBase.GetUnmanagedHandle(scene);
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        unsafe
        {
          // A max_triangles_per_leaf of 0 selects the platform default leaf size.
          Module1.cwhn((global::SoDualSceneCollider*)thisUnmanaged.ToPointer(), (global::SoPath*)scene_MarshalSoNetBaseWrap.ToPointer(), max_triangles_per_leaf);
        }
      }
      GC.KeepAlive(scene);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Sets the given scene group as a scene to be included in static static
    /// scene with given maximum triangles per leaf (if 0,
    /// will use default value per platform). If there has been a prior call on
    /// this collider object and a new scene is to
    /// be set that should replace the existing scene, setScene(0) should be
    /// called to detach the existing scene first. Optionally sets the scene as a
    /// moving scene.
    /// </summary>
    /// <param name="scene"></param>
    public void SetStaticScene(SoPath scene)
    {
        // Passes 0, which selects the platform default triangles per leaf.
        this.SetStaticScene(scene, 0);
    }

    /// <param name="object"></param>
    /// <param name="max_triangles_per_leaf"></param>
    public unsafe void SetMovingScene(SoPath @object, int max_triangles_per_leaf)
    {
      IntPtr object_MarshalSoNetBaseWrap = SoNetBase.GetUnmanagedHandle(@object);
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        unsafe
        {
          // The moving scene takes the same leaf-size rule as the static scene, where 0 selects
          // the default.
          Module1.cwhm((global::SoDualSceneCollider*)thisUnmanaged.ToPointer(), (global::SoPath*)object_MarshalSoNetBaseWrap.ToPointer(), max_triangles_per_leaf);
        }
      }
      GC.KeepAlive(@object);
      GC.KeepAlive(this);
    }

    /// <param name="object"></param>
    public void SetMovingScene(SoPath @object)
    {
        // Passes 0, which selects the platform default triangles per leaf.
        this.SetMovingScene(@object, 0);
    }
    #endregion Setters for static and moving scene

    /// <summary>
    /// Sets the minimum edge length that can be dealt with by the collision
    /// computation for a scene.
    /// </summary>
    /// <param name="minEdgeLength"></param>
    public unsafe void SetMinEdgeLength(double minEdgeLength)
    {
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        Module1.cwhq((global::SoDualSceneCollider*)thisUnmanaged.ToPointer(), minEdgeLength);
      }
      GC.KeepAlive(this);
    }

    #region Collider Activation 
    /// <summary>
    /// Activate and deactivate the collider.
    /// </summary>
    /// <param name="transform"></param>
    public unsafe void Activate(IXLAVIK.Inventor.Nodes.SoTransform transform)
    {
      IntPtr transform_MarshalSoNetBaseWrap = SoNetBase.GetUnmanagedHandle(transform);
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        unsafe
        {
          // The transform handle is read before the call, and the transform wrapper is kept alive
          // until the native call returns.
          Module1.cwho((global::SoDualSceneCollider*)thisUnmanaged.ToPointer(), (global::SoTransform*)transform_MarshalSoNetBaseWrap.ToPointer());
        }
      }
      GC.KeepAlive(transform);
      GC.KeepAlive(this);
    }
    #endregion Collider Activation 


      /// <summary>
      /// Tells whether the static object at object_path takes part in the collision tests: every object
      /// does, unless a derived class says otherwise.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      protected virtual Boolean IsSensitiveStaticObject(SoPath object_path)
      {
          return true;
      }

      /// <summary>
      /// Tells whether the moving object at object_path takes part in the collision tests: every object
      /// does, unless a derived class says otherwise.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      protected virtual Boolean IsSensitiveMovingObject(SoPath object_path)
      {
          return true;
      }

      /// <summary>
      /// Called when a leaf of the static scene is built, with its number of triangles.
      /// </summary>
      protected virtual void StaticLeafBuilt(int num_triangles)
      {
      }

      /// <summary>
      /// Called when a leaf of the moving scene is built, with its number of triangles.
      /// </summary>
      protected virtual void MovingLeafBuilt(int num_triangles)
      {
      }

      /// <summary>
      /// Called when the triangle list of the static scene is built, with its number of triangles.
      /// </summary>
      protected virtual void StaticTriangleListBuilt(int num_triangles)
      {
      }

      /// <summary>
      /// Called when the triangle list of the moving scene is built, with its number of triangles.
      /// </summary>
      protected virtual void MovingTriangleListBuilt(int num_triangles)
      {
      }
  }
}
