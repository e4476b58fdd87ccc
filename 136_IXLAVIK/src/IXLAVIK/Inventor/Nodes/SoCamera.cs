/*
 * Serves as the abstract managed base for camera nodes: it exposes the native camera fields as
 * wrappers and forwards view, stereo and jitter operations to native functions. The helper
 * constructor stores the native handle and then binds the field wrappers by name. Each property
 * getter returns its stored wrapper unless the object has been disposed. Shorter overloads fill in
 * defaults (slack 1, aspect 0, null state, nearFrac false) and forward to the full versions. The
 * internal Call methods let code in the assembly reach the protected members. Native results come
 * back either through the addresses of local structs or as integers that are mapped to bools or
 * enums.
 */
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor.Nodes
{
   public abstract partial class SoCamera : SoNode
   {
      protected internal SoCamera(SoNetBase.ConstructorCommand c)
         : base(c)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
      }
      //! C++ Helper constructor
      protected internal unsafe SoCamera(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALREADY_CONSTRUCTED)
      {
         if (!classInitialized)
             throw new System.Exception("Unexpected behavior of static constructors.");
         // The handle has to be set before InitializeManagedFields, which reads UnmanagedHandle
         // for every field lookup; the c argument is ignored, and the base always receives
         // ALREADY_CONSTRUCTED.
         SetUnmanagedHandle((System.IntPtr)(global::SoCamera*)obj.ToPointer(), true);
         InitializeManagedFields();
      }

      /// <summary>
      /// This method hides the base version. Derived cameras call it after binding their own
      /// fields, and it calls base last, so one call at the most derived level binds the fields of
      /// every level.
      /// </summary>
      protected new unsafe void InitializeManagedFields()
      {
         // Fields are found by name through SoFieldContainer_addField, so each string must equal
         // the native field name exactly.
         m_viewportMapping = new IXLAVIK.Inventor.Fields.SoSFEnum<ViewportMappings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "viewportMapping")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_position = new IXLAVIK.Inventor.Fields.SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "position")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_orientation = new IXLAVIK.Inventor.Fields.SoSFRotation(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orientation")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_aspectRatio = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "aspectRatio")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_nearDistance = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "nearDistance")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_farDistance = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "farDistance")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_focalDistance = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "focalDistance")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_blur = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "blur")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_exposureMode = new IXLAVIK.Inventor.Fields.SoSFEnum<ExposureModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "exposureMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
         m_exposureCompensation = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "exposureCompensation")), SoNetBase.ConstructorCommand.CreateFromInstance);
         base.InitializeManagedFields();
      }
      public enum ExposureModes
      {
         LDR_LINEAR,
         HDR_NEUTRAL,
      }

      /// <summary>
      /// MONOSCOPIC, LEFT_VIEW and RIGHT_VIEW take the implicit values 0, 1 and 2. SetStereoMode
      /// and GetStereoMode cast these values directly to and from the native mode, so reordering
      /// the members would change which mode is meant.
      /// </summary>
      public enum StereoModes
      {
         MONOSCOPIC,
         LEFT_VIEW,
         RIGHT_VIEW,
      }

      /// <summary>
      /// The members take the implicit values 0 (CROP_VIEWPORT_FILL_FRAME) through 4 (LEAVE_ALONE),
      /// in declaration order.
      /// </summary>
      public enum ViewportMappings
      {
         CROP_VIEWPORT_FILL_FRAME,
         CROP_VIEWPORT_LINE_FRAME,
         CROP_VIEWPORT_NO_FRAME,
         ADJUST_CAMERA,
         LEAVE_ALONE,
      }

      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
      protected virtual unsafe void ViewBoundingBox(SbBox3f box, System.Single aspect, System.Single slack)
      {
          // box is a by-value copy, so the native call reads the address of this method's own
          // copy.
          Module1.SoCamera_viewBoundingBox((global::SoCamera*)UnmanagedHandle.ToPointer(), &box, aspect, slack);
          System.GC.KeepAlive(this);
      }
      /// <summary>
      /// Sets the camera to view the scene (or the path) in the viewport region, with slack as the
      /// space left around it.
      /// </summary>
      public unsafe void ViewAll(SoNode sceneRoot, SbViewportRegion vpRegion, System.Single slack)
      {
          // The scene root is passed as its native handle, and the region as the address of the
          // local copy; sceneRoot is kept alive together with this until the call returns.
          Module1.SoCamera_viewAll((global::SoCamera*)UnmanagedHandle.ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(sceneRoot).ToPointer(), &vpRegion, slack);
          System.GC.KeepAlive(sceneRoot);
          System.GC.KeepAlive(this);
      }
      public unsafe void ViewAll(SoPath path, SbViewportRegion vpRegion, System.Single slack)
      {
          // Same flow as the node overload, but the path's native handle goes to the path variant
          // of viewAll.
          Module1.SoCamera_viewAllPath((global::SoCamera*)UnmanagedHandle.ToPointer(), (global::SoPath*)SoNetBase.GetUnmanagedHandle(path).ToPointer(), &vpRegion, slack);
          System.GC.KeepAlive(path);
          System.GC.KeepAlive(this);
      }
      public void ViewAll(SoNode sceneRoot, SbViewportRegion vpRegion)
      {
          // When slack is omitted, 1 is used.
          ViewAll(sceneRoot, vpRegion, 1f);
      }
      public void ViewAll(SoPath path, SbViewportRegion vpRegion)
      {
          ViewAll(path, vpRegion, 1f);
      }
      /// <summary>
      /// Sets the camera to view the box in the viewport region.
      /// </summary>
      public void ViewAll(SbBox3f bbox, SbViewportRegion vpRegion)
      {
          // This overload does not call native viewAll. It takes the aspect from
          // vpRegion.ViewportAspectRatio and goes through the virtual ViewBoundingBox, so a
          // subclass override decides the result. For example, a region whose aspect ratio is 1.5
          // gives ViewBoundingBox(bbox, 1.5, 1).
          ViewBoundingBox(bbox, vpRegion.ViewportAspectRatio, 1f);
      }
      public IXLAVIK.Inventor.Fields.SoSFEnum<ViewportMappings> viewportMapping
      {
          get
          {
              // Each field getter throws ObjectDisposedException once the object is disposed,
              // instead of returning the stored wrapper.
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_viewportMapping;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFVec3f position
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_position;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFRotation orientation
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_orientation;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat aspectRatio
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_aspectRatio;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat nearDistance
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_nearDistance;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat farDistance
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_farDistance;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat focalDistance
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_focalDistance;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat blur
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_blur;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFEnum<ExposureModes> exposureMode
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_exposureMode;
          }
      }
      public IXLAVIK.Inventor.Fields.SoSFFloat exposureCompensation
      {
          get
          {
              if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
              return m_exposureCompensation;
          }
      }
      public virtual unsafe SbViewVolume GetViewVolume(System.Single aspectRatio, System.Single nearDist, System.Single farDist, SbVec3f position, SbRotation rotation)
      {
          SbViewVolume volume;
          // The native function fills the unassigned local volume through its address; position
          // and rotation are passed as addresses of by-value copies.
          Module1.SoCamera_getViewVolume((global::SoCamera*)UnmanagedHandle.ToPointer(), aspectRatio, nearDist, farDist, &position, &rotation, &volume);
          System.GC.KeepAlive(this);
          return volume;
      }
      public virtual unsafe SbViewVolume GetViewVolume(System.Single useAspectRatio)
      {
          SbViewVolume volume;
          // The result is written into the local volume, which is then returned by value.
          Module1.SoCamera_getViewVolumeAspect((global::SoCamera*)UnmanagedHandle.ToPointer(), useAspectRatio, &volume);
          System.GC.KeepAlive(this);
          return volume;
      }
      public SbViewVolume GetViewVolume()
      {
          // Forwards aspect 0 to the virtual overload, so a subclass override of
          // GetViewVolume(float) is the one that runs.
          return GetViewVolume(0f);
      }
      public virtual unsafe void ScaleHeight(System.Single scaleFactor)
      {
          Module1.SoCamera_scaleHeight((global::SoCamera*)UnmanagedHandle.ToPointer(), scaleFactor);
          System.GC.KeepAlive(this);
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
      protected unsafe System.Single GetEyeOffset(IXLAVIK.Inventor.Misc.SoState state)
      {
          // The state is passed as its native handle and is kept alive until the offset has been
          // read.
          var offset = Module1.SoCamera_getEyeOffset((global::SoCamera*)UnmanagedHandle.ToPointer(), (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
          System.GC.KeepAlive(state);
          System.GC.KeepAlive(this);
          return offset;
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe void SetBalanceAdjustment(System.Single adjustment, bool nearFrac)
      {
          Module1.SoCamera_setBalanceAdjustment((global::SoCamera*)UnmanagedHandle.ToPointer(), adjustment, nearFrac);
          System.GC.KeepAlive(this);
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
      protected unsafe void UpdateStereoAdjustments(IXLAVIK.Inventor.Misc.SoState state)
      {
          Module1.SoCamera_updateStereoAdjustments((global::SoCamera*)UnmanagedHandle.ToPointer(), (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer());
          System.GC.KeepAlive(state);
          System.GC.KeepAlive(this);
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
      protected unsafe void Jitter(System.Int32 numPasses, System.Int32 curPass, SbViewportRegion vpReg, out SbVec3f jitterAmount)
      {
          SbVec3f amount;
          // The native side writes into the local amount, which is copied to the out parameter
          // after the call returns.
          Module1.SoCamera_jitter((global::SoCamera*)UnmanagedHandle.ToPointer(), numPasses, curPass, &vpReg, &amount);
          jitterAmount = amount;
          System.GC.KeepAlive(this);
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
      protected System.Single GetEyeOffset()
      {
          // Passes a null state to the full overload.
          return GetEyeOffset(null);
      }
      [System.Obsolete("Obsolete since Open Inventor 9.7.0.0. Use SoStereoCamera and balance / balanceNearFrac fields instead.")]
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe void SetBalanceAdjustment(System.Single adjustment)
      {
          // Uses false for nearFrac and forwards to the two-argument overload.
          SetBalanceAdjustment(adjustment, false);
      }
      private static void NativeDerivedClassInit()
      {
          if (!classInitialized)
              throw new System.Exception("Unexpected behavior of static constructors.");
          // Called only from the static constructor, after the flag has been set; Module1.brty
          // then runs native class setup.
          Module1.brty();
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
      protected void UpdateStereoAdjustments()
      {
          UpdateStereoAdjustments(null);
      }
      public unsafe StereoModes GetStereoMode()
      {
          // The native integer is cast straight to StereoModes, so any value outside 0 to 2 gives
          // an unnamed enum value rather than an error.
          var returnValue = Module1.cvgr((global::SoCamera*)UnmanagedHandle);
          System.GC.KeepAlive(this);
          return (Nodes.SoCamera.StereoModes)returnValue;
      }
      internal void CallUpdateStereoAdjustments()
      {
          // Lets code in the assembly call the protected UpdateStereoAdjustments with a null
          // state.
          CallUpdateStereoAdjustments(null);
      }
      internal void CallUpdateStereoAdjustments(IXLAVIK.Inventor.Misc.SoState state)
      {
           UpdateStereoAdjustments(state);
      }
      internal System.Single CallGetEyeOffset()
      {
          return CallGetEyeOffset(null);
      }
      internal System.Single CallGetEyeOffset(IXLAVIK.Inventor.Misc.SoState state)
      {
          return GetEyeOffset(state);
      }
      internal void CallViewBoundingBox(SbBox3f box, System.Single aspect, System.Single slack)
      {
          // ViewBoundingBox is virtual, so this internal entry point reaches a subclass override.
          ViewBoundingBox(box, aspect, slack);
      }
      internal void CallJitter(System.Int32 numPasses, System.Int32 curPass, SbViewportRegion vpReg, out SbVec3f jitterAmount)
      {
          // Exposes the protected Jitter to the assembly; the out value is passed straight
          // through.
          Jitter(numPasses, curPass, vpReg, out jitterAmount);
      }
      private static bool classInitialized;
      static SoCamera()
      {
          // The flag is set first, because NativeDerivedClassInit throws while it is false.
          classInitialized = true;
          System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
          NativeDerivedClassInit();
      }
      /// <summary>
      /// These wrappers are set once in InitializeManagedFields and are returned by the getters
      /// above.
      /// </summary>
      IXLAVIK.Inventor.Fields.SoSFEnum<ViewportMappings> m_viewportMapping;
      IXLAVIK.Inventor.Fields.SoSFVec3f m_position;
      IXLAVIK.Inventor.Fields.SoSFRotation m_orientation;
      IXLAVIK.Inventor.Fields.SoSFFloat m_aspectRatio;
      IXLAVIK.Inventor.Fields.SoSFFloat m_nearDistance;
      IXLAVIK.Inventor.Fields.SoSFFloat m_farDistance;
      IXLAVIK.Inventor.Fields.SoSFFloat m_focalDistance;
      IXLAVIK.Inventor.Fields.SoSFFloat m_blur;
      IXLAVIK.Inventor.Fields.SoSFEnum<ExposureModes> m_exposureMode;
      IXLAVIK.Inventor.Fields.SoSFFloat m_exposureCompensation;
      public unsafe void SetStereoMode(StereoModes mode)
      {
          // The managed enum value is cast directly to the native stereo mode, so the member order
          // must match.
          Module1.cvgq((global::SoCamera*)UnmanagedHandle, (global::SoCamera.StereoMode)mode);
          System.GC.KeepAlive(this);
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
      [System.Obsolete("Obsolete since Open Inventor 9.7.0.0. Use SoStereoCamera and offset field instead.")]
      public unsafe System.Single GetStereoAdjustment()
      {
          var returnValue = Module1.cvgj((global::SoCamera*)UnmanagedHandle);
          System.GC.KeepAlive(this);
          return returnValue;
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
      [System.Obsolete("Obsolete since Open Inventor 9.7.0.0. Use SoStereoCamera and balance field instead.")]
      public unsafe System.Single GetBalanceAdjustment()
      {
          var returnValue = Module1.cvgn((global::SoCamera*)UnmanagedHandle);
          System.GC.KeepAlive(this);
          return returnValue;
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
      [System.Obsolete("Obsolete since Open Inventor 9.7.0.0. Use SoStereoCamera and balanceNearFrac field instead.")]
      public unsafe System.Boolean IsBalanceAdjustmentNearFrac()
      {
          // Any nonzero native result becomes true.
          var returnValue = (Module1.cvgo((global::SoCamera*)UnmanagedHandle) == 0 ? false : true);
          System.GC.KeepAlive(this);
          return returnValue;
      }
      [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
      [System.Obsolete("Obsolete since Open Inventor 9.7.0.0. Use SoStereoCamera and absoluteAdjustments field instead.")]
      public unsafe System.Boolean GetStereoAbsoluteAdjustment()
      {
          var returnValue = (Module1.cvgl((global::SoCamera*)UnmanagedHandle) == 0 ? false : true);
          System.GC.KeepAlive(this);
          return returnValue;
      }
   }
}
