#define TRACE

namespace IXLAVIK.Inventor.Touch {
  /// <summary>
  ///  
  ///  Manages touch events.
  ///   
  ///   SoTouchManager stores and manages touch events; it provides 
  ///   accessors to fingers that recently touched the screen. It also 
  ///   allows you to register the recognizers that decide which events 
  ///   are gestures.
  ///    
  ///   Each time a finger event occurs, you need to process it with the 
  ///   touch manager. <c>IXLAVIK.Inventor.XR.WinForm.XRWinFormSoXtViewer</c> has an encapsulated touch
  ///   manager that responds automatically to touch events that occur on 
  ///   its widget. If you need to feed touch event information to 
  ///   SoTouchManager instances manually, you can use the
  ///   <c>DispatchEventMethod</c> function of the touch manager.
  ///    
  ///    
  ///   Touch manager handling of the touch display affects all viewers 
  ///   running the application, because SoTouchManager is 
  ///   implemented as a singleton class. 
  ///    
  /// </summary>
  /// <remarks>
  /// <para />
  ///  
  ///   When touch recognizers are attached to a touch manager, the
  ///   touch manager performs gesture recognition automatically.
  ///   By calling recognisers methods
  /// ('<see cref="IXLAVIK.Inventor.Touch.SoTouchManager.AddRecognizer"/>' and '<see cref="IXLAVIK.Inventor.Touch.SoTouchManager.RemoveRecognizer"/>'),
  ///   you attach or detach the touch recognizers that you want to use.
  /// </remarks>
  public class SoTouchManager: SoNetBase {

    #region SoTouchManager private members 

    /// <summary>
    /// Shared by every instance of this class. It is the callback that dispose hands to
    /// PanObjectManager.ScheduleDelete to free the native object.
    /// </summary>
    private static SoNetBase.DeleteDelegate deleteDelegate;
    /// <summary>
    /// Holds one GCHandle per attached recognizer, stored as an IntPtr. Each handle roots the
    /// managed recognizer so the garbage collector cannot reclaim it while the native manager still
    /// points at it. The list stays null until the first non-null recognizer is added.
    /// </summary>
    private  System.Collections.Generic.List<System.IntPtr> m_recognizerStrongReferences;
    #endregion
    #region SoTouchManager methods


    /// <summary>
    /// Frees every recognizer handle still held. This runs whether or not disposingManaged is set,
    /// because GCHandles are unmanaged roots that no finalizer would release.
    /// </summary>
    private void SoTouchManagerDispose([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
    {
      {
        // Dispose unmanaged references
        if (m_recognizerStrongReferences != null)
        {
          System.Runtime.InteropServices.GCHandle handle;
          foreach (System.IntPtr ptr in m_recognizerStrongReferences)
          {
            // The stored IntPtr is turned back into its GCHandle so it can be freed. Each pointer
            // in the list came from exactly one GCHandle.Alloc, so each is freed exactly once
            // here.
            handle = System.Runtime.InteropServices.GCHandle.FromIntPtr(ptr);
            handle.Free();
          }
        }
      }
      // Keeps this wrapper reachable until the handles are released.
      System.GC.KeepAlive(this);
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override void DisposeInternal([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) 
    {
      // HasDispose marks a dispose that has already run. This guard stops the handles from being
      // freed twice and the native delete from being scheduled twice.
      if (!HasDispose) {
        // Releases the recognizer handles before the native manager is deleted. Once the native
        // side is gone, nothing may reach those recognizers through it.
        SoTouchManagerDispose(disposingManaged);
        if (DeleteUnmanagedWhenDisposing) {
          if (UnmanagedHandleNoThrow != System.IntPtr.Zero) {
            System.IntPtr tmpobj=UnmanagedHandleNoThrow;
            // The delete is queued instead of run inline, so a finalizer thread never calls native
            // code directly.
            PanObjectManager.ScheduleDelete(
                deleteDelegate, tmpobj, this.GetType(), disposingManaged);
          }
          else {
            // A zero handle means this wrapper was never bound to a native object. Nothing is
            // scheduled; the failure is only reported through Trace.
            System.Diagnostics.Trace.Fail(
                string.Format(
                  "Attempt to schedule delete of an uninitialized managed object of type {0}",
                  GetType().FullName));
          }
        }
      }
      // The base class runs after this class's own cleanup, whichever branch was taken above.
      base.DisposeInternal(disposingManaged);
    }


    /* IXLAVIK.Inventor.Touch.SoTouchManager.Ctor  */
    /// <summary>
    ///  
    ///  Inventor Constructor.
    ///   
    /// </summary>
    protected internal unsafe SoTouchManager(System.IntPtr obj, SoNetBase.ConstructorCommand c) : this(ConstructorCommand.Disable)
    {
      unsafe
      {
        System.IntPtr unmanagedHandle;
        // Wraps an existing native pointer. The chained Disable constructor creates no native
        // object, so this wrapper only binds to one it is given.
        global::SoTouchManager* tmpobj=(global::SoTouchManager*)obj.ToPointer();
        unmanagedHandle=new System.IntPtr(tmpobj);


        SetUnmanagedHandle(unmanagedHandle);
        // Managed fields are initialised only after the handle is set, because that initialisation
        // may need the native object.
        InitializeManagedFields();
      }
    }


    /* IXLAVIK.Inventor.Touch.SoTouchManager.Ctor  */
    /// <summary>
    ///  
    ///  Inventor Constructor.
    ///   
    /// </summary>
    protected internal SoTouchManager(SoNetBase.ConstructorCommand c): base(c)
    {
    }

    /// <summary>
    ///  A touch manager for the events processed by that scene manager.
    /// </summary>
    public unsafe SoTouchManager(SoSceneManager sceneManager) : this(new System.IntPtr(global::Module1.SoTouchManager_new((global::SoSceneManager*)SoNetBase.GetUnmanagedHandle(sceneManager).ToPointer())), SoNetBase.ConstructorCommand.CreateInstance)
    {
    }

    /// <summary>
    ///  
    ///   Returns the list of current recognizers. 
    ///    
    /// </summary>
    public unsafe System.Collections.Generic.IList<IXLAVIK.Inventor.Gestures.Recognizers.SoGestureRecognizer> GetRecognizerList()
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        global::std.GestureRecognizerVector* recognizers;
        unsafe {
          // The vector stays owned by the native manager. It is only read here and never freed.
          recognizers=UnmanagedManager.SoTouchManager_GetRecognizerList((global::SoTouchManager*) thisHandle.ToPointer());
        }

        unsafe
        {
          System.UInt64 count=UnmanagedManager.GestureRecognizerVector_Size(recognizers);
          System.Collections.Generic.IList<IXLAVIK.Inventor.Gestures.Recognizers.SoGestureRecognizer> __retres=
            new System.Collections.Generic.List<IXLAVIK.Inventor.Gestures.Recognizers.SoGestureRecognizer>(unchecked((System.Int32)count));
          for (System.UInt64 i=0; i < count; i++)
          {
            // Each vector slot is read as a 64-bit native pointer and mapped to its managed
            // wrapper. The result is a snapshot: adding or removing recognizers later does not
            // change the returned list.
            IXLAVIK.Inventor.Gestures.Recognizers.SoGestureRecognizer recognizer=
              (IXLAVIK.Inventor.Gestures.Recognizers.SoGestureRecognizer) UnmanagedManager.GetManagedGestureRecognizer(
                *(global::System.Int64*)UnmanagedManager.GestureRecognizerVector_At(recognizers, i),
                typeof(IXLAVIK.Inventor.Gestures.Recognizers.SoGestureRecognizer));
            __retres.Add(recognizer);
          }
          // Keeps this wrapper alive until the native call and its results have been used. Without
          // it the GC could finalize this object and delete the native manager mid-call.
          System.GC.KeepAlive(this);
          return __retres;
        }
      }
    }


    /// <summary>
    ///  
    ///   Returns the current event with the specified Id. 
    ///    
    /// </summary>
    public unsafe IXLAVIK.Inventor.Touch.Events.SoTouchEvent GetEventById(uint id)
    {
      {
        global::SoTouchEvent* __ret;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          __ret=UnmanagedManager.SoTouchManager_GetEventById((global::SoTouchManager*) thisHandle.ToPointer(), id);
        }

        unsafe
        {
          // An unknown id gives a native null, which is returned as a managed null rather than an
          // exception.
          if (__ret==null) {
            System.GC.KeepAlive(this);
            return null;
          }
          System.Type managedType = typeof(IXLAVIK.Inventor.Touch.Events.SoTouchEvent);
          // Looks up or creates the managed wrapper for the native event.
          SoNetBase __result0 = UnmanagedManager.GetManagedTouchEvent(__ret, managedType);
          System.GC.KeepAlive(this);
          return (IXLAVIK.Inventor.Touch.Events.SoTouchEvent) __result0;
        }
      }
    }


    /// <summary>
    ///  
    ///   Sets the maximum number of simultaneous fingers. 
    ///    
    /// </summary>
    public unsafe void SetMaxSimultaneousFingers(int fingers)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // The value is passed to native code unchanged. This wrapper does no range check on it.
          UnmanagedManager.SoTouchManager_SetMaxSimultaneousFingers((global::SoTouchManager*) thisHandle.ToPointer(), fingers);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Sets the threshold over which a touch event is considered a
    /// finger move. 
    ///    
    /// </summary>
    public unsafe void SetThreshold(float t)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          // The value is passed unchanged. The GetThreshold documentation gives its unit as
          // pixels.
          UnmanagedManager.SoTouchManager_SetThreshold((global::SoTouchManager*) thisHandle.ToPointer(), t);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns the threshold distance that can separate two touch 
    ///   events for them to be considered a finger move rather than a new 
    ///   finger touching the device, in pixels. 
    ///    
    /// </summary>
    public unsafe float GetThreshold()
    {
      {
        float __retres;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          __retres=UnmanagedManager.SoTouchManager_GetThreshold((global::SoTouchManager*) thisHandle.ToPointer());
        }

        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Returns the unique Ids of all active fingers. 
    ///    
    /// </summary>
    public unsafe System.Collections.Generic.IList<System.UInt32> GetAllFingerIds()
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        global::std.UIntVector* fingerIds;
        unsafe {
          fingerIds=UnmanagedManager.SoTouchManager_GetAllFingerIds((global::SoTouchManager*) thisHandle.ToPointer());
        }

        unsafe
        {
          System.UInt64 count=UnmanagedManager.UIntVector_Size(fingerIds);
          System.Collections.Generic.IList<System.UInt32> __retres=
            new System.Collections.Generic.List<System.UInt32>(unchecked((int)UnmanagedManager.UIntVector_Size(fingerIds)));
          for (System.UInt64 i=0; i < count; i++)
          {
            uint* fingerId=UnmanagedManager.UIntVector_At(fingerIds, i);
            // Each element is read as Int32 and then reinterpreted as uint. The bit pattern is
            // kept, so for example 0xFFFFFFFF comes back as 4294967295.
            __retres.Add(unchecked((uint)(*(global::System.Int32*)fingerId)));
          }
          System.GC.KeepAlive(this);
          return __retres;
        }
      }
    }


    /// <summary>
    ///  
    ///   Returns the number of fingers currently touching the device.
    ///    
    /// </summary>
    public unsafe System.Int32 GetFingerNumber()
    {
      {
        System.Int32 __retres;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          __retres=UnmanagedManager.SoTouchManager_GetFingerNumber((global::SoTouchManager*) thisHandle.ToPointer());
        }

        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Returns the maximum number of simultaneous fingers allowed to
    ///   touch the device.
    ///    
    /// </summary>
    public unsafe System.Int32 GetMaxSimultaneousFingers()
    {
      {
        System.Int32 __retres;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          __retres=UnmanagedManager.SoTouchManager_GetMaxSimultaneousFingers((global::SoTouchManager*) thisHandle.ToPointer());
        }

        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Adds the default SoTouchManager gesture recognizers. 
    ///    
    /// </summary>
    public unsafe void AddDefaultRecognizers()
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          UnmanagedManager.SoTouchManager_AddDefaultRecognizers((global::SoTouchManager*) thisHandle.ToPointer());
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Removes the default SoTouchManager gesture recognizers. 
    ///    
    /// </summary>
    public unsafe void RemoveDefaultRecognizers()
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          UnmanagedManager.SoTouchManager_RemoveDefaultRecognizers((global::SoTouchManager*) thisHandle.ToPointer());
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns TRUE if the screen is touch-enabled. 
    ///    
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe System.Boolean IsTouchScreenAvailable()
    {
      {
        System.Boolean __retres;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        int tmp1;
        unsafe {
          // The native bool is normalised to 0 or 1 before it becomes a managed Boolean.
          if (!UnmanagedManager.SoTouchManager_IsTouchScreenAvailable((global::SoTouchManager*) thisHandle.ToPointer()))
            tmp1=0;
          else
            tmp1=1;
        }

        __retres=tmp1!=0;
        System.GC.KeepAlive(this);
        return __retres;
      }
    }


    /// <summary>
    ///  
    ///   Sets touch screen availability. 
    ///    
    /// </summary>
    public unsafe void SetTouchScreenAvailability([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    System.Boolean available)
    {
      {
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          UnmanagedManager.SoTouchManager_SetTouchScreenAvailability((global::SoTouchManager*) thisHandle.ToPointer(), available);
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Returns the event at 0-based position index in the event
    ///   container.
    ///    
    /// </summary>
    public unsafe IXLAVIK.Inventor.Touch.Events.SoTouchEvent GetEventbyIndex(System.Int32 index)
    {
      {
        global::SoTouchEvent* __ret;
        System.IntPtr thisHandle;
        thisHandle=UnmanagedHandle;
        unsafe {
          __ret=UnmanagedManager.SoTouchManager_GetEventByIndex((global::SoTouchManager*) thisHandle.ToPointer(), index);
        }

        unsafe
        {
          // An out-of-range index gives a native null, which is returned as null instead of
          // throwing here.
          if (__ret==null) {
            System.GC.KeepAlive(this);
            return null;
          }
          System.Type managedType = typeof(IXLAVIK.Inventor.Touch.Events.SoTouchEvent);
          SoNetBase __result0 = UnmanagedManager.GetManagedTouchEvent(__ret, managedType);
          System.GC.KeepAlive(this);
          return (IXLAVIK.Inventor.Touch.Events.SoTouchEvent) __result0;
        }
      }
    }


    /// <summary>
    ///  
    ///   Attaches recognizer to the manager. 
    ///    
    /// </summary>
    public unsafe void AddRecognizer(IXLAVIK.Inventor.Gestures.Recognizers.SoGestureRecognizer recognizer)
    {
      {
        unsafe
        {
          // Only a non-null recognizer is rooted. A null still goes on to GetUnmanagedHandle
          // below.
          if (recognizer != null) {
            if (m_recognizerStrongReferences == null) {
              // Create collection.
              m_recognizerStrongReferences = new System.Collections.Generic.List<System.IntPtr>();
            }
            // A Normal (strong) handle is used, so the recognizer stays alive while only the
            // native manager refers to it. Adding the same recognizer twice creates two handles.
            System.IntPtr handle = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(recognizer, global::System.Runtime.InteropServices.GCHandleType.Normal));
            m_recognizerStrongReferences.Add(handle);
          }
        }
        System.IntPtr tmp8;
        System.IntPtr thisHandle;
        // The recognizer is rooted before native attachment, so it cannot be collected between the
        // two steps.
        tmp8=GetUnmanagedHandle((SoNetBase) recognizer);
        thisHandle=UnmanagedHandle;
        unsafe {
          UnmanagedManager.SoTouchManager_AddRecognizer((global::SoTouchManager*) thisHandle.ToPointer(), (global::SoGestureRecognizer *) tmp8.ToPointer());
        }

        System.GC.KeepAlive(this);
      }
    }


    /// <summary>
    ///  
    ///   Detaches the recognizer from the manager. 
    ///    
    /// </summary>
    public unsafe void RemoveRecognizer(IXLAVIK.Inventor.Gestures.Recognizers.SoGestureRecognizer gesture)
    {
      {
        unsafe
        {
          // Frees only the first handle whose target is this recognizer. If it was added twice,
          // one handle remains.
          if (gesture != null && m_recognizerStrongReferences != null) {
            System.IntPtr handle;
            foreach (System.IntPtr ptr in m_recognizerStrongReferences)
            {
              handle = ptr;
              System.Runtime.InteropServices.GCHandle recordTarget = System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
              if (recordTarget.Target != gesture) {
                // Record does not refer to the element.
                continue;
              }
              // Changing the list inside foreach is allowed here only because the loop breaks
              // right after. Continuing to iterate would throw InvalidOperationException.
              m_recognizerStrongReferences.Remove(handle);
              recordTarget = System.Runtime.InteropServices.GCHandle.FromIntPtr(handle);
              recordTarget.Free();
              break;
            }
          }
        }
        System.IntPtr thisHandle;
        System.IntPtr tmp8;
        // The native detach runs even when no handle matched, for example for a recognizer that
        // was never added through this wrapper.
        tmp8=GetUnmanagedHandle((SoNetBase) gesture);
        thisHandle=UnmanagedHandle;
        unsafe {
          UnmanagedManager.SoTouchManager_RemoveRecognizer((global::SoTouchManager*) thisHandle.ToPointer(), (global::SoGestureRecognizer *) tmp8.ToPointer());
        }

        System.GC.KeepAlive(this);
      }
    }
    #endregion
  }
}
