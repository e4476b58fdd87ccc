/*
 * Wraps a native OpenGL render action in a managed class. Each instance method casts
 * UnmanagedHandle to the native action pointer, calls the matching __Internal entry point, turns
 * bools into 1/0 ints and back, and then calls GC.KeepAlive so the wrapper stays reachable until
 * the native call has returned. An existing native object is wrapped through the IntPtr
 * constructor, which stores the handle and clears the two callback fields; the public constructor
 * first creates the native action from a viewport region and then goes through that constructor.
 * The static constructor must have run before any constructor or static method, and each of them
 * checks this through classInitialized. Overloads that leave out arguments forward to the full
 * form with fixed defaults.
 */
namespace IXLAVIK.Inventor.Actions
{

  using System; // Exception
  using System.Runtime.InteropServices; // [MarshalAs]
  using System.ComponentModel; // [EditorBrowsable]

  using IXLAVIK.Inventor; // SoNetBase
  using IXLAVIK.Inventor.Caches; // SoCache
  using IXLAVIK.Inventor.Elements; // SoDecimationTypeElement
  using IXLAVIK.Inventor.Misc; // SoState

  /// <include path='inventor/SoGLRenderAction.xml' 
  ///   xpath='//Class[@name="SoGLRenderAction"]/ClassDoc/*' />                     
  /// <include path='inventor/SoGLRenderAction.xml' 
  ///   xpath='//Class[@name="SoGLRenderAction"]/Aliases/*' />                     
  public partial class SoGLRenderAction : SoAction
  {

    // If we are loading a class with bindable class initialization.
    static bool classInitialized;


    // Enums.
    #region Enums
    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Enum/EnumValue[@name="NO_TRANSPARENCY"]/*' />  
    public enum TransparencyTypes
    { 
      /// <summary>
      /// SetTransparencyType and GetTransparencyType cast these values straight to and from the
      /// native transparency type, so each number must stay equal to its native counterpart. This
      /// member keeps its value 0 but is hidden from editors and flagged obsolete.
      /// </summary>
      [Obsolete("Obsolete since Open Inventor 10.0.0.0. No longer supported. Will automatically switch to NO_SORT.")]	
      [EditorBrowsable(EditorBrowsableState.Never)]
      NO_TRANSPARENCY = 0,
      NO_SORT = 1,
      OPAQUE_FIRST = 2,
      SORTED_OBJECT = 3,
      SORTED_PIXEL = 4,
    }
    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Enum/EnumValue[@name="ABORT"]/*' />  
    public enum AbortCodes
    { 
      /// <summary>
      /// These are the values an AbortCB returns. They are numbered 0 to 3 in sequence.
      /// </summary>
      CONTINUE = 0,
      ABORT = 1,
      PRUNE = 2,
      DELAY = 3,
    }
    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Enum/EnumValue[@name="EACH_FRAME"]/*' />  
    public enum FastEditSavePolicies
    { 
      /// <summary>
      /// SetFastEditSavePolicy and GetFastEditSavePolicy cast these values one-to-one to and from
      /// the native FastEditSavePolicy, so the numbers must match the native ones.
      /// </summary>
      DISABLE = 0,
      EACH_FRAME = 1,
      WHEN_NEEDED = 2,
    }
    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Enum/EnumValue[@name="OFF"]/*' />  
    public enum InvalidateCacheModes
    { 
      /// <summary>
      /// The values are sequential, 0, 1 and 2, even though they are written in hex.
      /// SetInvalidateCacheMode and GetInvalidateCacheMode cast them one-to-one to and from the
      /// native InvalidateCacheMode.
      /// </summary>
      OFF = 0x0,
      ONCE = 0x1,
      ALWAYS = 0x2,
    }
    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Enum/EnumValue[@name="DO_AUTO_CACHE"]/*' />  
    public enum AutoCacheModes
    { 
      /// <summary>
      /// Numbering starts at 1, so default(AutoCacheModes), which is 0, names neither member.
      /// ShouldAutoCache casts the value to the native mode without checking it.
      /// </summary>
      DO_AUTO_CACHE = 0x01,
      DONT_AUTO_CACHE = 0x02,
    }
    #endregion Enums


    #region Callback Delegates
    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Type/Callback/*' />  
    public unsafe delegate SoGLRenderAction.AbortCodes AbortCB();

    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Type/Callback/*' />  
    public unsafe delegate void PassCB();

    #endregion Callback Delegates

    #region Callbacks
    /// <summary>
    /// Backing field for AbortCallback. The public property has no setter, so only code inside the
    /// assembly can assign it. DisposeInternal and InitializeManagedFields both reset it to null.
    /// </summary>
    internal SoGLRenderAction.AbortCB m_abortCallback;
    /// <summary>
    /// Backing field for PassCallback; it is reset to null at the same two points as
    /// m_abortCallback.
    /// </summary>
    internal SoGLRenderAction.PassCB m_passCallback;
    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Base/AbortCB/*' />  
    public SoGLRenderAction.AbortCB AbortCallback
    {
      get { return m_abortCallback; }
    }

    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Base/PassCB/*' />  
    public SoGLRenderAction.PassCB PassCallback
    {
      get { return m_passCallback; }
    }

    #endregion Callbacks
    #region Construction
    /// <summary>
    /// Returns at once when HasDispose is already true, so a repeated dispose does not clear the
    /// fields again or call the base a second time.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      if (HasDispose)
        return;
      // Drops the managed delegate references before the base disposal runs, so the delegates are
      // no longer reachable through this wrapper.
      if (AbortCallback != null)
      {
         m_abortCallback = null;
      }
      if (PassCallback != null)
      {
         m_passCallback = null;
      }
      // The base disposal runs last, after both callback fields have been cleared, and receives
      // disposingManaged unchanged.
      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Unlike the IntPtr constructor, this one stores no handle and does not call
    /// InitializeManagedFields. It only checks static initialization and forwards c to the base.
    /// </summary>
    protected internal SoGLRenderAction(
      SoNetBase.ConstructorCommand c)
      : base(c)
    {
      // C# runs the static constructor before any instance constructor, so classInitialized is
      // normally true here. The throw covers the case where it is not.
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      // Note: Fields in this class are initialized as unmanaged implicit constructors are called.
    }


    /// <summary>
    /// Wraps an existing native action. The c argument is not used, and the base always receives
    /// CONSTRUCTOR.
    /// </summary>
    protected internal SoGLRenderAction(IntPtr obj, SoNetBase.ConstructorCommand c) : 
      base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      // The handle must be stored before anything that reads UnmanagedHandle runs.
      SetUnmanagedHandle(obj);
      // Initialize all callbacks to null. Otherwise they are undefined.
      InitializeManagedFields();
    }

    /// <summary>
    /// A render action for the given viewport region.
    /// </summary>
    public unsafe SoGLRenderAction(SbViewportRegion viewportRegion) :
      this(new IntPtr(global::Module1.SoGLRenderAction_new((global::SbViewportRegion*)&viewportRegion)), SoNetBase.ConstructorCommand.CreateInstance)
    {
    }

    #endregion Constructors

    #region Methods
    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Method[@name="HandleTransparency"]/*' />  
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [return: MarshalAs(UnmanagedType.U1)]
    public bool HandleTransparency()
    {
      // Both flags default to false.
      return HandleTransparency(
          false,
          false);
    }

    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Method[@name="HandleTransparency.Bool"]/*' />  
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [return: MarshalAs(UnmanagedType.U1)]
    public bool HandleTransparency(
      [MarshalAs(UnmanagedType.U1)] bool isTransparent)
    {
      // isLayeredTransparent defaults to false.
      return HandleTransparency(
          isTransparent,
          false);
    }

    /// <summary>
    /// Tells whether the shape being rendered is transparent (isTransparent) and whether the
    /// transparency type is to be ignored; returns true when the shape is to be rendered later.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [return: MarshalAs(UnmanagedType.U1)]
    public bool HandleTransparency(
      [MarshalAs(UnmanagedType.U1)] bool isTransparent,
      [MarshalAs(UnmanagedType.U1)] bool isLayeredTransparent)
    {
      bool rt;
      unsafe
      {
        // Both bools cross to native code as 1 or 0. Any nonzero native result counts as true, so
        // a native return of 2 also yields true.
        rt = SoGLRenderAction.__Internal.HandleTransparency(
          (global::SoGLRenderAction*)UnmanagedHandle, isTransparent ? 1 : 0, isLayeredTransparent ? 1 : 0) != 0;
      }
      // Keeps this wrapper reachable until the native call has returned, so finalization cannot
      // release the native action while it is still in use. The same call ends every instance
      // method below.
      System.GC.KeepAlive(this);
      return rt;
    }

    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Method[@name="SetFastEditSavePolicy"]/*' />  
    public void SetFastEditSavePolicy(
      SoGLRenderAction.FastEditSavePolicies policy
      ,
      [MarshalAs(UnmanagedType.U1)] bool fastEditDelayedObjects)
    {
      // Marshal.
      int tmpfastEditDelayedObjects = ((bool)fastEditDelayedObjects
        ? 1 : 0);
      SoGLRenderAction thisunmanaged = this;
      unsafe
      {
        {
          // policy is cast to the native enum without a check, so an out-of-range value is passed
          // through as its plain number.
          SoGLRenderAction.__Internal.SetFastEditSavePolicy(
            (global::SoGLRenderAction*)thisunmanaged.UnmanagedHandle,          (global::SoGLRenderAction.FastEditSavePolicy)policy,          tmpfastEditDelayedObjects);
        }
      }
      System.GC.KeepAlive(this);
    }

    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Method[@name="SetFastEditSavePolicy.Int"]/*' />  
    public void SetFastEditSavePolicy(
      SoGLRenderAction.FastEditSavePolicies policy)
    {
      // fastEditDelayedObjects defaults to false.
      SetFastEditSavePolicy(
          policy,
          false);
    }

    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Method[@name="SetDecimationValue"]/*' />  
    public void SetDecimationValue(
      IXLAVIK.Inventor.Elements.SoDecimationTypeElement.Types type,
      float percentage)
    {
      // Marshal.
      SoGLRenderAction thisunmanaged = this;
      unsafe
      {
        {
          // percentage is passed through without any range check on this side.
          SoGLRenderAction.__Internal.SetDecimationValue(
            (global::SoGLRenderAction*)thisunmanaged.UnmanagedHandle,          (global::SoDecimationTypeElement.Type)type,          percentage);
        }
      }
      System.GC.KeepAlive(this);
    }

    /// <include path='inventor/SoGLRenderAction.xml' 
    ///   xpath='//Class[@name="SoGLRenderAction"]/Method[@name="SetDecimationValue.Float"]/*' />  
    public void SetDecimationValue(
      IXLAVIK.Inventor.Elements.SoDecimationTypeElement.Types type)
    {
      // The percentage defaults to 1.0.
      SetDecimationValue(
          type,
          1.00000000f);
    }

    public void ResetFrameCounter(
      uint count)
    {
      unsafe
      {
        SoGLRenderAction.__Internal.ResetFrameCounter(
          (global::SoGLRenderAction*)UnmanagedHandle, count);
      }
      System.GC.KeepAlive(this);
    }

    public void ResetFrameCounter()
    {
      // When no count is given, the counter is reset to 0.
      ResetFrameCounter(
          0u);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsSortedLayersSupported(
      IXLAVIK.Inventor.Misc.SoState state)
    {
      // Static members are not covered by the instance-constructor guard, so each static method
      // repeats the check.
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      bool rt;
      unsafe
      {
        // SoNetBase.GetUnmanagedHandle converts the state wrapper into a native pointer.
        // GC.KeepAlive(state) afterwards keeps that wrapper reachable for the length of the call.
        rt = SoGLRenderAction.__Internal.IsSortedLayersSupported(
          (global::SoState*)SoNetBase.GetUnmanagedHandle(state)) != 0;
      }
      System.GC.KeepAlive(state);
      return rt;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsSortedLayersSupported()
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      // The cast to SoState picks the one-parameter overload and passes it a null state.
      return IsSortedLayersSupported(
          (IXLAVIK.Inventor.Misc.SoState)null);
    }

    public void Apply(
      SoPathList pathList)
    {
      // Forwards to the two-argument overload with false as the second argument.
      Apply(
          pathList,
          false);
    }

    /// <summary>
    /// Stores a cache context id on the native action, and GetCacheContext reads it back.
    /// GenerateCacheContext is the static method that hands out such ids.
    /// </summary>
    public void SetCacheContext(
      uint context)
    {
      unsafe
      {
        SoGLRenderAction.__Internal.SetCacheContext(
          (global::SoGLRenderAction*)UnmanagedHandle, context);
      }
      System.GC.KeepAlive(this);
    }

    public uint GetCacheContext()
    {
      uint rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.GetCacheContext(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public void SetSortedLayersNumPasses(
      int num)
    {
      unsafe
      {
        SoGLRenderAction.__Internal.SetSortedLayersNumPasses(
          (global::SoGLRenderAction*)UnmanagedHandle, num);
      }
      System.GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPassUpdate()
    {
      bool rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.IsPassUpdate(
          (global::SoGLRenderAction*)UnmanagedHandle) != 0;
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public void SetNumPasses(
      int num)
    {
      unsafe
      {
        SoGLRenderAction.__Internal.SetNumPasses(
          (global::SoGLRenderAction*)UnmanagedHandle, num);
      }
      System.GC.KeepAlive(this);
    }

    public int GetNumPasses()
    {
      int rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.GetNumPasses(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public void SetPassUpdate(
      [MarshalAs(UnmanagedType.U1)] bool flag)
    {
      // Uses the same 1/0 conversion as the other bool setters.
      int tmpflag = (flag ? 1 : 0);
      unsafe
      {
        SoGLRenderAction.__Internal.SetPassUpdate(
          (global::SoGLRenderAction*)UnmanagedHandle, tmpflag);
      }
      System.GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetRenderingIsRemote()
    {
      bool rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.GetRenderingIsRemote(
          (global::SoGLRenderAction*)UnmanagedHandle) != 0;
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public void SetRenderingIsRemote(
      [MarshalAs(UnmanagedType.U1)] bool flag)
    {
      int tmpflag = (flag ? 1 : 0);
      unsafe
      {
        SoGLRenderAction.__Internal.SetRenderingIsRemote(
          (global::SoGLRenderAction*)UnmanagedHandle, tmpflag);
      }
      System.GC.KeepAlive(this);
    }

    public int GetSortedLayersNumPasses()
    {
      int rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.GetSortedLayersNumPasses(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public void SetAlphaTest(
      [MarshalAs(UnmanagedType.U1)] bool flag)
    {
      int tmpflag = (flag ? 1 : 0);
      unsafe
      {
        SoGLRenderAction.__Internal.SetAlphaTest(
          (global::SoGLRenderAction*)UnmanagedHandle, tmpflag);
      }
      System.GC.KeepAlive(this);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsAlphaTest()
    {
      bool rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.IsAlphaTest(
          (global::SoGLRenderAction*)UnmanagedHandle) != 0;
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public SbViewportRegion GetLogicalViewportRegion()
    {
      SbViewportRegion rt;
      unsafe
      {
        // SbUtils.Marshall turns the pointer returned by native code into a managed
        // SbViewportRegion. GetViewportRegion below uses the same conversion.
        rt = SbUtils.Marshall<SbViewportRegion>(
          (IntPtr)(void*)SoGLRenderAction.__Internal.GetLogicalViewportRegion(
            (global::SoGLRenderAction*)UnmanagedHandle), 64);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public SbViewportRegion GetViewportRegion()
    {
      SbViewportRegion rt;
      unsafe
      {
        rt = SbUtils.Marshall<SbViewportRegion>(
          (IntPtr)(void*)SoGLRenderAction.__Internal.GetViewportRegion(
            (global::SoGLRenderAction*)UnmanagedHandle), 64);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public SoGLRenderAction.FastEditSavePolicies GetFastEditSavePolicy()
    {
      SoGLRenderAction.FastEditSavePolicies rt;
      unsafe
      {
        // The native int is cast without a check, so a value outside the managed enum comes back
        // as its plain number.
        rt = (SoGLRenderAction.FastEditSavePolicies)SoGLRenderAction.__Internal.GetFastEditSavePolicy(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    /// <summary>
    /// Still calls the native setter, even though the method is marked obsolete and hidden from
    /// editors.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Obsolete since Open Inventor 101.0.0.0. No longer used.")]
    public void SetSmoothing(
      [MarshalAs(UnmanagedType.U1)] bool smooth)
    {
      int tmpsmooth = (smooth ? 1 : 0);
      unsafe
      {
        SoGLRenderAction.__Internal.SetSmoothing(
          (global::SoGLRenderAction*)UnmanagedHandle, tmpsmooth);
      }
      System.GC.KeepAlive(this);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Obsolete since Open Inventor 101.0.0.0. No longer used.")]
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsSmoothing()
    {
      bool rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.IsSmoothing(
          (global::SoGLRenderAction*)UnmanagedHandle) != 0;
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public void SetTransparencyType(
      SoGLRenderAction.TransparencyTypes type)
    {
      unsafe
      {
        // NO_TRANSPARENCY is forwarded as 0 like any other value; no mapping is done on this side.
        SoGLRenderAction.__Internal.SetTransparencyType(
          (global::SoGLRenderAction*)UnmanagedHandle, (global::SoGLRenderAction.TransparencyType)type);
      }
      System.GC.KeepAlive(this);
    }

    public SoGLRenderAction.TransparencyTypes GetTransparencyType()
    {
      SoGLRenderAction.TransparencyTypes rt;
      unsafe
      {
        rt = (SoGLRenderAction.TransparencyTypes)SoGLRenderAction.__Internal.GetTransparencyType(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public int GetCurPass()
    {
      int rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.GetCurPass(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [return: MarshalAs(UnmanagedType.U1)]
    public bool AbortNow()
    {
      bool rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.AbortNow(
          (global::SoGLRenderAction*)UnmanagedHandle) != 0;
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public void EnableDepthPeeling3D(
      [MarshalAs(UnmanagedType.U1)] bool flag)
    {
      unsafe
      {
        // Unlike the other bool setters, flag is passed as a bool instead of being turned into 1
        // or 0. IsDoingDepthPeeling likewise returns the native result directly.
        SoGLRenderAction.__Internal.EnableDepthPeeling3D(
          (global::SoGLRenderAction*)UnmanagedHandle, flag);
      }
      System.GC.KeepAlive(this);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsDoingDepthPeeling()
    {
      bool rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.IsDoingDepthPeeling(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public int GetDepthPeelingPass()
    {
      int rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.GetDepthPeelingPass(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public void SetCache(
      IXLAVIK.Inventor.Caches.SoCache cache)
    {
      unsafe
      {
        // GetUnmanagedHandle turns the cache wrapper into a native pointer. Both cache and this
        // are kept alive until the call returns.
        SoGLRenderAction.__Internal.SetCache(
          (global::SoGLRenderAction*)UnmanagedHandle, (global::SoCache*)SoNetBase.GetUnmanagedHandle(cache));
      }
      System.GC.KeepAlive(cache);
      System.GC.KeepAlive(this);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public IXLAVIK.Inventor.Caches.SoCache GetCache()
    {
      IXLAVIK.Inventor.Caches.SoCache rt = null;
      unsafe
      {
        global::SoCache* nativeCache = SoGLRenderAction.__Internal.GetCache(
          (global::SoGLRenderAction*)UnmanagedHandle);
        // A null native cache gives a null result and no wrapper is created. Otherwise
        // CreateManagedObject builds an SoCache wrapper around the native pointer.
        if (nativeCache != null)
        {
          rt = (IXLAVIK.Inventor.Caches.SoCache)SoGLRenderAction.__Internal.CreateManagedObject(
            nativeCache, typeof(IXLAVIK.Inventor.Caches.SoCache));
        }
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public void SetDelayedObjDepthWrite(
      [MarshalAs(UnmanagedType.U1)] bool flag)
    {
      int tmpflag = (flag ? 1 : 0);
      unsafe
      {
        SoGLRenderAction.__Internal.SetDelayedObjDepthWrite(
          (global::SoGLRenderAction*)UnmanagedHandle, tmpflag);
      }
      System.GC.KeepAlive(this);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetDelayedObjDepthWrite()
    {
      bool rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.GetDelayedObjDepthWrite(
          (global::SoGLRenderAction*)UnmanagedHandle) != 0;
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public uint GetFrameCounter()
    {
      uint rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.GetFrameCounter(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public SoGLRenderAction.InvalidateCacheModes GetInvalidateCacheMode()
    {
      SoGLRenderAction.InvalidateCacheModes rt;
      unsafe
      {
        rt = (SoGLRenderAction.InvalidateCacheModes)SoGLRenderAction.__Internal.GetInvalidateCacheMode(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public IXLAVIK.Inventor.Elements.SoDecimationTypeElement.Types GetDecimationType()
    {
      IXLAVIK.Inventor.Elements.SoDecimationTypeElement.Types rt;
      unsafe
      {
        rt = (IXLAVIK.Inventor.Elements.SoDecimationTypeElement.Types)SoGLRenderAction.__Internal.GetDecimationType(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public float GetDecimationPercentage()
    {
      float rt;
      unsafe
      {
        rt = SoGLRenderAction.__Internal.GetDecimationPercentage(
          (global::SoGLRenderAction*)UnmanagedHandle);
      }
      System.GC.KeepAlive(this);
      return rt;
    }

    public void SetInvalidateCacheMode(
      SoGLRenderAction.InvalidateCacheModes icm)
    {
      unsafe
      {
        SoGLRenderAction.__Internal.SetInvalidateCacheMode(
          (global::SoGLRenderAction*)UnmanagedHandle, (global::SoGLRenderAction.InvalidateCacheMode)icm);
      }
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// No instance is involved, so no GC.KeepAlive follows the native call.
    /// </summary>
    public static uint GenerateCacheContext()
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      return SoGLRenderAction.__Internal.GenerateCacheContext();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool IsUsedCacheContext(
      uint context)
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      bool rt = SoGLRenderAction.__Internal.IsUsedCacheContext(context);
      return rt;
    }

    public void ShouldAutoCache(
      SoGLRenderAction.AutoCacheModes mode)
    {
      unsafe
      {
        SoGLRenderAction.__Internal.ShouldAutoCache(
          (global::SoGLRenderAction*)UnmanagedHandle, (global::SoGLRenderAction.AutoCacheMode)mode);
      }
      System.GC.KeepAlive(this);
    }

    #endregion Methods

    // Pinvoke declarations.
    #region PInvoke for this class
    #pragma warning disable 169
    #pragma warning disable 1591
    static SoGLRenderAction()
    {
      // Set before the calls below, because NativeDerivedClassInit throws while classInitialized
      // is still false.
      classInitialized = true;
      // Make sure base imple inits before derived impl.
      // Need to touch SoNetBase so it will initialize.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Register C# derived types so unmanaged native types will properly marshall to C#.
      NativeDerivedClassInit();
    }

    // Signal from managed derived class indicating that all callbacks have been bound.
    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new Exception("Unexpected behavior of static constructors.");
      }
      // Forwards to the native registration entry point for this type.
      SoGLRenderAction.__Internal.NativeDerivedClassInit();
    }

    /// <summary>
    /// Called by the IntPtr constructor after the handle is stored, so both callback fields start
    /// as null.
    /// </summary>
    protected void InitializeManagedFields()
    {
			unsafe
    	{	
			 m_abortCallback = null;
			 m_passCallback = null;
    	}
    }

    internal partial class __Internal
    {
    } // __Internal
    #pragma warning restore 1591
    #pragma warning restore 169
    #endregion // PInvoke for this class
  }
}
