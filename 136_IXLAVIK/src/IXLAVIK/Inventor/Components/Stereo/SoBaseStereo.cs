namespace IXLAVIK.Inventor.Components.Stereo
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;

  /// <summary>
  /// The <c>SoBaseStereo</c> is a singleton class used to control
  /// the Open Inventor implementation of stereo viewing. Its primary
  /// purpose is to control the association of stereo viewers with
  /// scene manager instances. 
  /// </summary>
  public class SoBaseStereo : SoNetBase
  {
    static private bool classInitialized = true;

    static  SoBaseStereo()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
    }
    protected internal SoBaseStereo(SoNetBase.ConstructorCommand c) : base(c)
    {
      if (!SoBaseStereo.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
    }
    protected internal unsafe SoBaseStereo(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.NO_ALLOC_9212)
    {
      if (!SoBaseStereo.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
      IntPtr handle;
      global::SoBaseStereo * pTmp0 = (global::SoBaseStereo *)obj.ToPointer();
      handle= new IntPtr((void*)pTmp0);
      base.SetUnmanagedHandle(handle);
      base.InitializeManagedFields();
    }

    
    private  void CommonConstructor(SoStereoViewer  stereoViewer)
    {
      // Only viewers that are also SoNetBase objects have a native handle to pass, so other
      // implementations are rejected.
      if (stereoViewer != null && !typeof(SoNetBase).IsAssignableFrom(stereoViewer.GetType()))
      {
        throw new NotImplementedException();
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal(bool disposingManaged)
    {
      // HasDispose guards against running this twice. The GC handles are released first so the
      // managed viewer and scene manager can be collected once this object no longer references
      // them.
      if (!HasDispose)
      {
        if (m_setStereoViewer_viewer_StrongReference.IsAllocated) m_setStereoViewer_viewer_StrongReference.Free();
        if (m_setStereoElement_name_9344_StrongReference.IsAllocated) m_setStereoElement_name_9344_StrongReference.Free();
        if (DeleteUnmanagedWhenDisposing)
        {
          if (UnmanagedHandleNoThrow != IntPtr.Zero)
          {
            IntPtr ptr = UnmanagedHandleNoThrow;
            // Native deletion is handed to PanObjectManager instead of being done here. Its Idle
            // handler processes scheduled deletes.
            PanObjectManager.ScheduleDelete(SoBaseStereo.deleteDelegate, ptr, GetType(), disposingManaged);
          } else System.Diagnostics.Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
        }
      }

      // The base part is always disposed, even if an earlier disposal already ran.
      base.DisposeInternal(disposingManaged);
    }


// Constructor
    protected SoBaseStereo() : base(ConstructorCommand.NO_ALLOC_9212)
    {
      if (!SoBaseStereo.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
      CommonConstructor((SoStereoViewer) null);
      base.InitializeManagedFields();
    }

// Constructor
    protected SoBaseStereo(SoStereoViewer  stereoViewer) : base(ConstructorCommand.NO_ALLOC_9212)
    {
      if (!SoBaseStereo.classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
      if (!typeof(SoNetBase).IsAssignableFrom(stereoViewer.GetType()))
      {
        throw new System.NotImplementedException();
      }
      base.InitializeManagedFields();
    }

// This is a convenience method to pass null as stereo viewer.
    public  void SetStereoViewer()
    {
      SetStereoViewer((SoStereoViewer) null);
    }

    /// <summary>
    /// Sets the default stereo viewer.
    /// </summary>
    /// <param name="viewer">viewer instance </param>
    /// <seealso cref="GetStereoViewer"/>
    public  unsafe void SetStereoViewer(SoStereoViewer  viewer)
    {
      // Any previous GC handle is freed before a new one is taken, so each object holds at most
      // one handle per setter. The handle keeps the managed viewer reachable for as long as native
      // code refers to it.
      if (m_setStereoViewer_viewer_StrongReference.IsAllocated) m_setStereoViewer_viewer_StrongReference.Free();
      if (viewer != null)
      {
        m_setStereoViewer_viewer_StrongReference = GCHandle.Alloc(viewer);
      }
      if (viewer != null && !typeof(SoNetBase).IsAssignableFrom(viewer.GetType()))
      {
        throw new NotImplementedException();
      }
      IntPtr this__MarsalUnManagedInstance_9263;
      IntPtr viewer__MarsalUnManagedInstance_9268;
      IntPtr viewer__MarsalUnManagedInstance_9267;
      // A null viewer is passed as a null native pointer, which clears the association.
      viewer__MarsalUnManagedInstance_9267 = (viewer != null) ? ((SoNetBase)(object)viewer).UnmanagedHandle : IntPtr.Zero;
      viewer__MarsalUnManagedInstance_9268 = viewer__MarsalUnManagedInstance_9267;
      this__MarsalUnManagedInstance_9263 = base.UnmanagedHandle;
      global::Module1.efas((global::SoBaseStereo *)this__MarsalUnManagedInstance_9263.ToPointer(), (global::SoStereoViewer *)viewer__MarsalUnManagedInstance_9268.ToPointer());
    }

/// <summary>
///  Specifies the type of scene manager rendering techniques.
/// </summary>
    public enum StereoViewTypes
    {
      /// <summary>
      ///  No stereo view.
      /// </summary>
      NO_STEREO_VIEW = 0,
      /// <summary>
      /// Some names are aliases of the same value: RAW_STEREO and OPENGL_STEREO are both 3, and
      /// ANAGLYPH_STEREO and ANAGLYPH are both 4. ToString and Enum parsing therefore cannot tell
      /// the names in each pair apart.
      /// </summary>
      INTERLACED_STEREO = 1,
      HALF_SCREEN_STEREO = 2,
      RAW_STEREO = 3,
      OPENGL_STEREO = 3,
      /// <summary>
      ///  Anaglyph stereo viewing.
      /// </summary>
      ANAGLYPH_STEREO = 4,
      ANAGLYPH = 4,
      SSDI_STEREO = 5,
      PASSIVE_STEREO = 6
    }


    private GCHandle m_setStereoElement_name_9344_StrongReference;
    public  unsafe void SetStereoElement(SoSceneManager  name_9344, IXLAVIK.Inventor.Nodes.SoCamera.StereoModes  stereoMode)
    {
      // The same rule as SetStereoViewer applies: one handle at a time, which keeps the scene
      // manager alive while native code uses it.
      if (m_setStereoElement_name_9344_StrongReference.IsAllocated) m_setStereoElement_name_9344_StrongReference.Free();
      if (name_9344 != null)
      {
        m_setStereoElement_name_9344_StrongReference = GCHandle.Alloc(name_9344);
      }
      IntPtr this__MarsalUnManagedInstance_9263;
      IntPtr name_9344__MarsalUnManagedInstance_9268;
      IntPtr name_9344__MarsalUnManagedInstance_9267;
      name_9344__MarsalUnManagedInstance_9267 = SoNetBase.GetUnmanagedHandle(name_9344);
      name_9344__MarsalUnManagedInstance_9268 = name_9344__MarsalUnManagedInstance_9267;
      this__MarsalUnManagedInstance_9263 = base.UnmanagedHandle;
      // The managed StereoModes value is cast directly to the native enum, so the two enums must
      // have the same numeric values.
      global::Module1.efat((global::SoBaseStereo *)this__MarsalUnManagedInstance_9263.ToPointer(), (global::SoSceneManager *)name_9344__MarsalUnManagedInstance_9268.ToPointer(), (global::SoCamera.StereoMode)stereoMode);
    }


/// <summary>
///  Returns the default stereo viewer or  null if the stereo viewer hasn't been specified. 
/// </summary>
/// <inheritdoc cref="SetStereoViewer"/> 
    public  unsafe SoStereoViewer  GetStereoViewer()
    {
      IntPtr ret;
      global::SoStereoViewer * this__MarsalUnManagedInstance_9263;
      IntPtr this__MarsalUnManagedInstance_9266 = base.UnmanagedHandle;
      this__MarsalUnManagedInstance_9263 = global::Module1.ecvm((global::SoBaseStereo *)this__MarsalUnManagedInstance_9266.ToPointer());
      ret = new IntPtr((void*)this__MarsalUnManagedInstance_9263);
      // The native pointer is resolved through SoWinViewer lookup, so the returned object is
      // whatever managed SoWinViewer is registered for that pointer.
      return (SoStereoViewer)SoNetBase.GetInstance<IXLAVIK.Inventor.Win.Viewers.SoWinViewer>(ret);
    }

    /// <summary>
    /// The native delete function is captured once in a static field, so the same delegate instance
    /// is reused for every scheduled delete.
    /// </summary>
    private static SoNetBase.DeleteDelegate deleteDelegate = new SoNetBase.DeleteDelegate(global::Module1.ecjy);

    private GCHandle m_setStereoViewer_viewer_StrongReference;

  }

}
