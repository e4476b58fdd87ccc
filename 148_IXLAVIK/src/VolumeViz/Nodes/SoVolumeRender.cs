namespace IXLAVIK.VolumeViz.Nodes
{
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Nodes;
  using IXLAVIK.Inventor.Fields;
  using global::System;
  using global::System.Runtime.InteropServices;
  using global::System.ComponentModel;
  using global::System.Collections.Generic;
  
  /// <summary>
  /// Managed volume rendering node. Its field wrappers are created by InitializeManagedFields once
  /// a native handle is attached.
  /// </summary>
  public class SoVolumeRender : SoVolumeShape
  {
    /// <summary>
    /// RenderModes defines.
    /// </summary>
    public enum RenderModes
    {
      /// <summary>
      /// Standard volumetric rendering.
      /// </summary>
      VOLUME_RENDERING,
      /// <summary>
      /// Maximum Intensity Projection render mode.
      /// </summary>
      MAX_INTENSITY_PROJECTION,
      /// <summary>
      /// Minimum Intensity Projection render mode.
      /// </summary>
      MIN_INTENSITY_PROJECTION,
      /// <summary>
      /// Sum of Intensities Projection render mode.
      /// </summary>
      SUM_INTENSITY_PROJECTION,
      /// <summary>
      /// Average of Intensities Projection render mode.
      /// </summary>
      AVERAGE_INTENSITY_PROJECTION,
      /// <summary>
      /// Maximum of difference of successive intensities accumulation render mode.
      /// </summary>
      MAX_INTENSITY_DIFFERENCE_ACCUMULATION,
      /// <summary>
      /// Average of difference of successive intensities accumulation render mode.
      /// </summary>
      INTENSITY_DIFFERENCE_ACCUMULATION,
      /// <summary>
      /// Maximum of difference of successive gradients accumulation render mode.
      /// </summary>
      MAX_GRADIENT_DIFFERENCE_ACCUMULATION,
      /// <summary>
      /// Average of difference of successive gradient accumulation render mode.
      /// </summary>
      GRADIENT_DIFFERENCE_ACCUMULATION
    }

    /// <summary>
    /// SamplingAlignments defines the available voxel alignments to sample volume data.
    /// </summary>
    public enum SamplingAlignments
    {
      /// <summary>
      /// Slices are aligned with the viewer screen.
      /// </summary>
      VIEW_ALIGNED,
      /// <summary>
      /// Slices are aligned to one of the three main axes of data volume.
      /// </summary>
      DATA_ALIGNED,
      /// <summary>
      /// Slices are aligned to the faces of the data volume's bounding box.
      /// </summary>
      BOUNDARY_ALIGNED,
      /// <summary>
      /// Slices are aligned to the faces of the data volume's bounding box. This enum is left for historical reasons and may be removed in a future version.
      /// </summary>
      SMOOTH_BOUNDARY_ALIGNED
    }

    /// <summary>
    /// LowResModes defines how to speed up the rendering (set as bits).
    /// </summary>
    [Flags]
    public enum LowResModes
    {
      /// <summary>
      /// No automatic adjustment.
      /// </summary>
      DECREASE_NONE = 1,
      /// <summary>
      /// By changing the number of slices.
      /// </summary>
      DECREASE_SLICES = 2,
      /// <summary>
      /// By subsampling the visualization screen size.
      /// </summary>
      DECREASE_SCREEN_RESOLUTION = 4,
    }

    /// <summary>
    /// Abort callback method result codes.
    /// </summary>
    public enum AbortCodes
    {
      /// <summary>
      /// Target data slice is drawn.
      /// </summary>
      CONTINUE = 0,
      /// <summary>
      /// Skip remaining target tiles.
      /// </summary>
      ABORT = 1,
      /// <summary>
      /// Current target tile is skipped.
      /// </summary>
      SKIP = 2,
    }

    /// <summary>
    /// NumSlicesControls defines how to control the number of slices.
    /// </summary>
    public enum NumSlicesControls
    {
      /// <summary>
      /// Inferred from numSlices field.
      /// </summary>
      ALL,
      /// <summary>
      /// numSlices field.
      /// </summary>
      MANUAL,
      /// <summary>
      /// Determined by framerate.
      /// </summary>
      AUTOMATIC,
      /// <summary>
      /// Ordinal 3. Members are numbered implicitly, so any insertion above would shift this value.
      /// </summary>
      MAIN_AXIS,
    }
    /// <summary>
    /// Callback function used to abort rendering.
    /// </summary>
    /// <param name="totalElems">The total elements.</param>
    /// <param name="thisElem">this element.</param>
    /// <returns>The abort code.</returns>
    public delegate SoVolumeRender.AbortCodes RenderAbortCB(int totalElems, int thisElem);

    private static bool classInitialized;

    /// <summary>
    /// These GCHandles keep managed state alive while native code may still call back into it. They
    /// are freed in DisposeInternal.
    /// </summary>
    private GCHandle m_setupVolumeRenderInterface_state_StrongReference;
    private GCHandle m_setupFrontToBackGlState_state_StrongReference;

    [Obsolete("See documentation for more details.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private SoSFBool m_lighting;

    [Obsolete("See documentation for more details.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private SoSFVec3f m_lightDirection;

    private SoSFVec2i32 m_stillScreenTileSize;

    private SoSFEnum<SoVolumeRender.SamplingAlignments> m_samplingAlignment;

    private SoSFFloat m_opacityThreshold;

    /// <summary>
    /// SoMFInt32 field.
    /// </summary>
    /// <remarks>Inventor defines a dataSetIds field of type SoMFInt32 in SoVolumeRender.</remarks>
    public SoMFInt32 dataSetIds
    {
      // Each field accessor throws once the node is disposed, because the field wrapper would
      // point into freed native memory.
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_dataSetIds;
      }
    }

    private SoMFInt32 m_dataSetIds;

    /// <summary>
    /// SoSFEnum&lt;NumSlicesControls&gt; field.
    /// </summary>
    /// <remarks>Inventor defines a numSlicesControl field of type SoSFEnum in SoVolumeRender.</remarks>
    public SoSFEnum<SoVolumeRender.NumSlicesControls> numSlicesControl
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_numSlicesControl;
      }
    }

    private SoSFEnum<SoVolumeRender.NumSlicesControls> m_numSlicesControl;

    /// <summary>
    /// SoSFInt32 field.
    /// </summary>
    /// <remarks>Inventor defines a numSlices field of type SoSFInt32 in SoVolumeRender.</remarks>
    public SoSFInt32 numSlices
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_numSlices;
      }
    }

    private SoSFInt32 m_numSlices;

    /// <summary>
    /// SoSFBitMask field.
    /// </summary>
    /// <remarks>Inventor defines a lowResMode field of type SoSFBitMask in SoVolumeRender.</remarks>
    public SoSFBitMask<SoVolumeRender.LowResModes> lowResMode
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_lowResMode;
      }
    }

    private SoSFBitMask<SoVolumeRender.LowResModes> m_lowResMode;

    /// <summary>
    /// SoSFInt32 field.
    /// </summary>
    /// <remarks>Inventor defines a lowScreenResolutionScale field of type SoSFInt32 in SoVolumeRender.</remarks>
    public SoSFInt32 lowScreenResolutionScale
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_lowScreenResolutionScale;
      }
    }

    private SoSFInt32 m_lowScreenResolutionScale;

    /// <summary>
    /// SoSFBool field.
    /// </summary>
    /// <remarks>Inventor defines a subdivideTile field of type SoSFBool in SoVolumeRender.</remarks>
    public SoSFBool subdivideTile
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_subdivideTile;
      }
    }

    private SoSFBool m_subdivideTile;

    /// <summary>
    /// SoSFBool field.
    /// </summary>
    /// <remarks>Inventor defines a fixedNumSlicesInRoi field of type SoSFBool in SoVolumeRender.</remarks>
    public SoSFBool fixedNumSlicesInRoi
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_fixedNumSlicesInRoi;
      }
    }

    private SoSFBool m_fixedNumSlicesInRoi;

    /// <summary>
    /// SoSFInt32 field.
    /// </summary>
    /// <remarks>Inventor defines a projectedTileSubdivision field of type SoSFInt32 in SoVolumeRender.</remarks>
    public SoSFInt32 projectedTileSubdivision
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_projectedTileSubdivision;
      }
    }

    private SoSFInt32 m_projectedTileSubdivision;

    /// <summary>
    /// SoSFBool field.
    /// </summary>
    /// <remarks>Inventor defines a opacityCorrection field of type SoSFBool in SoVolumeRender.</remarks>
    public SoSFBool opacityCorrection
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_opacityCorrection;
      }
    }

    private SoSFBool m_opacityCorrection;

    /// <summary>
    /// SoSFEnum&lt;RenderMode&gt; field.
    /// </summary>
    /// <remarks>Inventor defines a renderMode field of type SoSFEnum in SoVolumeRender.</remarks>
    public SoSFEnum<SoVolumeRender.RenderModes> renderMode
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_renderMode;
      }
    }

    private SoSFEnum<SoVolumeRender.RenderModes> m_renderMode;

    /// <summary>
    /// SoSFEnum&lt;SamplingAlignment&gt; field.
    /// </summary>
    /// <remarks>Inventor defines a samplingAlignment field of type SoSFEnum in SoVolumeRender.</remarks>
    public SoSFEnum<SoVolumeRender.SamplingAlignments> samplingAlignment
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_samplingAlignment;
      }
    }

    /// <summary>
    /// SoSFFloat field.
    /// </summary>
    /// <remarks>Inventor defines a opacityThreshold field of type SoSFFloat in SoVolumeRender.</remarks>
    public SoSFFloat opacityThreshold
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_opacityThreshold;
      }
    }

    /// <summary>
    /// SoSFVec2i32 field.
    /// </summary>
    /// <remarks>Inventor defines a stillScreenTileSize field of type SoSFVec2i32 in SoVolumeRender.</remarks>
    public SoSFVec2i32 stillScreenTileSize
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_stillScreenTileSize;
      }
    }

    /// <summary>
    /// SoSFBool field.
    /// </summary>
    /// <remarks>Inventor defines a lighting field of type SoSFBool in SoVolumeRender.</remarks>
    [Obsolete("Obsolete since Open Inventor 8.5.0.0. Use SoVolumeRenderingQuality::lighting field instead.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public SoSFBool lighting
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_lighting;
      }
    }

    /// <summary>
    /// SoSFVec3f field.
    /// </summary>
    /// <remarks>Inventor defines a lightDirection field of type SoSFVec3f in SoVolumeRender.</remarks>
    [Obsolete("Obsolete since Open Inventor 8.5.0.0. Use SoVolumeRenderingQuality::lighting field instead.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public SoSFVec3f lightDirection
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_lightDirection;
      }
    }

    /// <summary>
    /// SoSFFloat field.
    /// </summary>
    /// <remarks>Inventor defines a lightIntensity field of type SoSFFloat in SoVolumeRender.</remarks>
    [Obsolete("Obsolete since Open Inventor 8.5.0.0. Use SoVolumeRenderingQuality::lighting field instead.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public SoSFFloat lightIntensity
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_lightIntensity;
      }
    }

    /// <summary>
    /// SoSFBool field.
    /// </summary>
    /// <remarks>Inventor defines a viewAlignedSlices field of type SoSFBool in SoVolumeRender.</remarks>
    [Obsolete("Obsolete since Open Inventor 9.1.0.0. Use samplingAlignment field instead.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public SoSFBool viewAlignedSlices
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_viewAlignedSlices;
      }
    }

    [Obsolete("See documentation for more details.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private SoSFFloat m_lightIntensity;

    [Obsolete("See documentation for more details.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    private SoSFBool m_viewAlignedSlices;

    /// <summary>
    /// Abort callback method.
    /// </summary>
    /// <remarks>Inventor defines a abortCallback member field in SoVolumeRender to store volume rendering abort callback method.</remarks>
    public SoVolumeRender.RenderAbortCB AbortCallback
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_abortCallback;
      }
    }

    /// <summary>
    /// Holds the delegate so it cannot be collected while native code may call it. It is cleared on
    /// dispose.
    /// </summary>
    internal SoVolumeRender.RenderAbortCB m_abortCallback;

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new global::System.Exception("Unexpected behavior of static constructors.");
      }
      Module.SoVolumeRender_NativeDerivedClassInit();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // Managed disposal is refused while the object is still referenced, so a node in use cannot
      // have its native side released.
      if (disposingManaged && !this.IsDisposable)
      {
        throw new global::IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
      }
      // The cleanup runs only on the first dispose. Checking IsAllocated keeps Free from being
      // called on a handle that was never allocated.
      if (!this.HasDispose)
      {
        if (this.AbortCallback != null)
        {
          this.m_abortCallback = null;
        }
        if (m_setupVolumeRenderInterface_state_StrongReference.IsAllocated)
        {
          m_setupVolumeRenderInterface_state_StrongReference.Free();
        }
        if (m_setupFrontToBackGlState_state_StrongReference.IsAllocated)
        {
          m_setupFrontToBackGlState_state_StrongReference.Free();
        }
      }
      // The base class is disposed last, after the handles are released, so native memory outlives
      // the callbacks that use it.
      base.DisposeInternal(disposingManaged);
    }

    protected internal unsafe SoVolumeRender(global::System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.FROM_INTERNAL_STATIC_C_TOR)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        global::System.IntPtr localVariable = new global::System.IntPtr(obj.ToPointer());
        base.SetUnmanagedHandle(localVariable, true);
        // Marks this wrapper as eligible to be held strongly by the framework, which allows the
        // callback handles above to be kept.
        base.CandidateForStrongReference = true;
        this.InitializeManagedFields();
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }

    protected new unsafe void InitializeManagedFields()
    {
      m_lighting = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lighting")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_lightDirection = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lightDirection")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_stillScreenTileSize = new SoSFVec2i32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "stillScreenTileSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_samplingAlignment = new SoSFEnum<SoVolumeRender.SamplingAlignments>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "samplingAlignment")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_opacityThreshold = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "opacityThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_dataSetIds = new SoMFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataSetIds")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_numSlicesControl = new SoSFEnum<SoVolumeRender.NumSlicesControls>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numSlicesControl")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_numSlices = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numSlices")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_lowResMode = new SoSFBitMask<SoVolumeRender.LowResModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lowResMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_lowScreenResolutionScale = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lowScreenResolutionScale")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_subdivideTile = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "subdivideTile")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_fixedNumSlicesInRoi = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fixedNumSlicesInRoi")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_projectedTileSubdivision = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projectedTileSubdivision")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_opacityCorrection = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "opacityCorrection")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_renderMode = new SoSFEnum<SoVolumeRender.RenderModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_lightIntensity = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lightIntensity")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_viewAlignedSlices = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "viewAlignedSlices")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    public unsafe SoVolumeRender() : this(new System.IntPtr(global::Module1.NewNativeObject("SoVolumeRender")), SoNetBase.ConstructorCommand.CreateInstance) { }

    protected internal SoVolumeRender(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }
    static SoVolumeRender()
    {
      // The flag must be set before NativeDerivedClassInit, which throws if the flag is false.
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }
  } // End class SoVolumeRender
  
} // End namespace IXLAVIK.VolumeViz.Nodes
