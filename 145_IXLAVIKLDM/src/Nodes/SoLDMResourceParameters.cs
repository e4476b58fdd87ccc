/*
 * Mirrors a native container of resource settings as a managed field container. Each setting is a
 * typed field wrapper (SoSFInt32, SoSFEnum, SoSFVec3i32, SoSFFloat or SoSFBool), bound once by
 * name in InitializeManagedFields. Each public property returns that cached wrapper and refuses
 * access after disposal. The IntPtr constructor adopts a native object, binds the fields, and
 * disposes itself if either step throws. GetDataSize and the moving time-out pair pass straight
 * through to Module1 calls with this container's handle, and the nested enums give the int values
 * the enum fields hold.
 */
namespace IXLAVIK.LDM.Nodes {
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using System;
using System.Runtime.CompilerServices;

  public class SoLDMResourceParameters : SoFieldContainer {
    /// <summary>
    /// Every property below follows this pattern: once HasDispose is true it throws
    /// ObjectDisposedException, and otherwise it returns the same wrapper object on each call.
    /// </summary>
    public SoSFInt32 maxMainMemory {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_maxMainMemory;
      }
    }

    /// <summary>
    /// Null until InitializeManagedFields binds it to the native field named maxMainMemory; the
    /// command-only constructor never calls that method, so an instance made through it returns
    /// null here.
    /// </summary>
    private SoSFInt32 m_maxMainMemory;

    public SoSFInt32 maxTexMemory {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_maxTexMemory;
      }
    }

    private SoSFInt32 m_maxTexMemory;

    public SoSFEnum<LoadPolicies> loadPolicy {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_loadPolicy;
      }
    }

    private SoSFEnum<LoadPolicies> m_loadPolicy;

    /// <summary>
    /// The field stores these as int through SoSFEnum&lt;LoadPolicies&gt;; the values are 0, 1 and
    /// 2, and the enum type itself doesn't reject another int cast to it.
    /// </summary>
    public enum LoadPolicies : int {
      NO_USER_INTERACTION = 0,
      ALWAYS = 1,
      NEVER = 2,
    }

    public SoSFEnum<TileCachePolicies> tileCachePolicy {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_tileCachePolicy;
      }
    }

    private SoSFEnum<TileCachePolicies> m_tileCachePolicy;

    /// <summary>
    /// default(TileCachePolicies) is NONE, because NONE is the 0 member.
    /// </summary>
    public enum TileCachePolicies : int {
      NONE = 0,
      LOWRES_ONLY = 1,
      ALL = 2,
    }

    public SoSFInt32 tex3LoadRate {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_tex3LoadRate;
      }
    }

    private SoSFInt32 m_tex3LoadRate;

    public SoSFInt32 max2DTexMemory {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_max2DTexMemory;
      }
    }

    private SoSFInt32 m_max2DTexMemory;

    public SoSFInt32 tex2LoadRate {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_tex2LoadRate;
      }
    }

    private SoSFInt32 m_tex2LoadRate;

    public SoSFInt32 minResolutionThreshold {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_minResolutionThreshold;
      }
    }

    private SoSFInt32 m_minResolutionThreshold;

    public SoSFInt32 maxResolutionThreshold {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_maxResolutionThreshold;
      }
    }

    private SoSFInt32 m_maxResolutionThreshold;

    /// <summary>
    /// Three-component int vector field; tileDimension and subTileDimension share this wrapper type
    /// but bind separate native fields.
    /// </summary>
    public SoSFVec3i32 tileDimension {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_tileDimension;
      }
    }

    private SoSFVec3i32 m_tileDimension;

    public SoSFVec3i32 subTileDimension {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_subTileDimension;
      }
    }

    private SoSFVec3i32 m_subTileDimension;

    public SoSFInt32 loadNotificationRate {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_loadNotificationRate;
      }
    }

    private SoSFInt32 m_loadNotificationRate;

    /// <summary>
    /// tileHalfLife is the only float setting in this container.
    /// </summary>
    public SoSFFloat tileHalfLife {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_tileHalfLife;
      }
    }

    private SoSFFloat m_tileHalfLife;

    /// <summary>
    /// fixedResolution is one of two bool settings; tileBorders is the other.
    /// </summary>
    public SoSFBool fixedResolution {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_fixedResolution;
      }
    }

    private SoSFBool m_fixedResolution;

    public SoSFInt32 resolution {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_resolution;
      }
    }

    private SoSFInt32 m_resolution;

    public SoSFInt32 numPrefetchThread {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_numPrefetchThread;
      }
    }

    private SoSFInt32 m_numPrefetchThread;

    public SoSFBool tileBorders {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_tileBorders;
      }
    }

    private SoSFBool m_tileBorders;

    public SoSFInt32 minTilesToLoad {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_minTilesToLoad;
      }
    }

    private SoSFInt32 m_minTilesToLoad;

    public SoSFEnum<ViewpointRefinementPolicies> viewpointRefinementPolicy {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_viewpointRefinementPolicy;
      }
    }

    private SoSFEnum<ViewpointRefinementPolicies> m_viewpointRefinementPolicy;

    /// <summary>
    /// ViewpointRefinementPolicies and ScreenResolutionCullingPolicies use the same 0, 1, 2 layout,
    /// so the same int sits at the same position in either.
    /// </summary>
    public enum ViewpointRefinementPolicies : int {
      VIEWPOINT_REFINEMENT_OFF = 0,
      VIEWPOINT_REFINEMENT_ON = 1,
      VIEWPOINT_REFINEMENT_INHERITED_FROM_GLOBAL = 2,
    }

    public SoSFEnum<ScreenResolutionCullingPolicies> screenResolutionCullingPolicy {
      get {
        if (this.HasDispose)
              throw new global::System.ObjectDisposedException("Object already disposed.");
        return m_screenResolutionCullingPolicy;
      }
    }

    private SoSFEnum<ScreenResolutionCullingPolicies> m_screenResolutionCullingPolicy;

    public enum ScreenResolutionCullingPolicies : int {
      SCREEN_RESOLUTION_CULLING_OFF = 0,
      SCREEN_RESOLUTION_CULLING_ON = 1,
      SCREEN_RESOLUTION_CULLING_INHERITED_FROM_GLOBAL = 2,
    }

    /// <summary>
    /// Nested value type with a ReportCodes member and three int counts, all private; in
    /// default(FixedResolutionReport), what is PROGRESS, since PROGRESS is 0.
    /// </summary>
    public struct FixedResolutionReport {
      public enum ReportCodes : int {
        PROGRESS = 0,
        ABORT = 1,
      }

      ReportCodes what;
      int numTilesToAdd;
      int numTilesToLoad;
      int numTilesLoaded;
    }

    /// <summary>
    /// Only passes c to the base and binds no fields.
    /// </summary>
    protected internal SoLDMResourceParameters(Inventor.SoNetBase.ConstructorCommand c) : base(c) {
    }

    /// <summary>
    /// c is ignored and the base always gets NOT_CONSTRUCT; obj becomes the native handle, with
    /// true as SetUnmanagedHandle's second argument.
    /// </summary>
    protected internal unsafe SoLDMResourceParameters(global::System.IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : 
            base(Inventor.SoNetBase.ConstructorCommand.NOT_CONSTRUCT) {
      // bP0 turns true only after the handle and all fields are set. If anything before that
      // throws, the finally block calls Dispose(true) to release the half-built object, and the
      // exception still propagates because nothing catches it.
      bool bP0 = false;
      try {
        global::System.IntPtr p1;
        {
          global::SoLDMResourceParameters* ptr0 = (global::SoLDMResourceParameters*)obj.ToPointer();
          p1 = new global::System.IntPtr(ptr0);
        }
        this.SetUnmanagedHandle(p1, true);
        InitializeManagedFields();
        bP0 = true;
      } finally {
        if (!bP0) {
          Dispose(true);
        }
      }
    }

    /// <summary>
    /// Declared with new, so it hides rather than overrides the base method; the constructor here
    /// calls this version, while a call through a base-typed reference reaches only the base one.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      // Each line asks the native container for the field named by the string and wraps the
      // returned pointer with CreateFromInstance; the string, not the C# property name, selects
      // which native field each wrapper binds to.
      m_maxMainMemory = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxMainMemory")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_maxTexMemory = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxTexMemory")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_loadPolicy = new SoSFEnum<LoadPolicies>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "loadPolicy")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_tileCachePolicy = new SoSFEnum<TileCachePolicies>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tileCachePolicy")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_tex3LoadRate = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tex3LoadRate")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_max2DTexMemory = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "max2DTexMemory")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_tex2LoadRate = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tex2LoadRate")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_minResolutionThreshold = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minResolutionThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_maxResolutionThreshold = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxResolutionThreshold")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_tileDimension = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tileDimension")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_subTileDimension = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "subTileDimension")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_loadNotificationRate = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "loadNotificationRate")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_tileHalfLife = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tileHalfLife")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_fixedResolution = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "fixedResolution")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_resolution = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "resolution")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_numPrefetchThread = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numPrefetchThread")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_tileBorders = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tileBorders")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_minTilesToLoad = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minTilesToLoad")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_viewpointRefinementPolicy = new SoSFEnum<ViewpointRefinementPolicies>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "viewpointRefinementPolicy")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_screenResolutionCullingPolicy = new SoSFEnum<ScreenResolutionCullingPolicies>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "screenResolutionCullingPolicy")), SoNetBase.ConstructorCommand.CreateFromInstance);
      // base.InitializeManagedFields runs only after the twenty fields of this class are bound.
      base.InitializeManagedFields();
    }

    public unsafe int GetDataSize() {
      IntPtr ptr0_ = (IntPtr)this.UnmanagedHandle;
        int retValue_;
        // Returns Module1.liy's int unchanged; GC.KeepAlive keeps this container alive until the
        // call returns.
        retValue_ = Module1.liy((global::SoLDMResourceParameters*)ptr0_.ToPointer());
        GC.KeepAlive(this);
        return retValue_;
    }

    public unsafe float GetMovingTimeOut() {
      IntPtr ptr0_ = (IntPtr)this.UnmanagedHandle;
        float retValue_;
        // Same pattern, with a float result from Module1.lix.
        retValue_ = Module1.lix((global::SoLDMResourceParameters*)ptr0_.ToPointer());
        GC.KeepAlive(this);
        return retValue_;
    }

    public unsafe void SetMovingTimeOut(float timeout) {
      IntPtr ptr0_ = (IntPtr)this.UnmanagedHandle;
        // timeout is passed to Module1.liw unchanged, with no range check here.
        Module1.liw((global::SoLDMResourceParameters*)ptr0_.ToPointer(), timeout);
        GC.KeepAlive(this);
    }
  }
}
