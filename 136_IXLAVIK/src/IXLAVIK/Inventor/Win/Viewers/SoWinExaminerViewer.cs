/*
 * Wraps a native examiner viewer, and a family of native viewing-function objects, for managed
 * callers. Each public method turns UnmanagedHandle into a typed native pointer and passes it to a
 * Module1 entry point. Arguments are converted on the way: booleans go out as 1 or 0 or as raw
 * bools, and enums are cast by number. Native results come back as enum casts or as nonzero tests.
 * Each class blocks its instance constructors until its static constructor has set a
 * classInitialized flag, and most constructors that attach a handle dispose and rethrow on
 * failure. Bound viewing functions are held in the viewer's list, and SetViewer holds its viewer
 * through a GCHandle.
 */
namespace IXLAVIK.Inventor.Win.Viewers
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
	public partial class SoWinExaminerViewer : SoWinFullViewer
	{
    /// <summary>
    /// Set by the static constructor. Each instance constructor of this class throws if it still
    /// reads false, so no wrapper is built before the type's static setup has begun.
    /// </summary>
    private static bool classInitialized;

		/// <summary>
		/// Framework uses this constructor when it recreates your component.
		/// </summary>
		protected internal SoWinExaminerViewer(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
      // This constructor only checks the flag and forwards c to the base. It attaches no native
      // handle itself, so any handle setup is left to the base constructor that receives c.
      if (classInitialized == false)
        throw new System.Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Framework uses this constructor when it recreates this component.
    /// External users should never instantiate this object.
    /// </summary>
    protected internal unsafe SoWinExaminerViewer(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
    base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
    {
      // The base receives FromManagedUnmanagedSignatureDisambiguation whatever c is. The native
      // pointer is attached afterwards, inside the try block, by SetUnmanagedHandle.
      if (classInitialized == false)
        throw new System.Exception("Unexpected behavior of static constructors.");
      try
      {
        // The double cast only reinterprets obj as a native examiner pointer and back, so the
        // stored address is the same as obj. The handle is set first so that it is already in
        // place when InitializeManagedFields runs.
        base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer*)obj.ToPointer());
        InitializeManagedFields();
      }
      catch(Exception)
      {
        // Dispose(true) runs the dispose path on the partly built wrapper before the exception
        // leaves the constructor. The bare throw rethrows the same exception with its original
        // stack trace.
        base.Dispose(true);
        throw;
      }
    }

    public unsafe ConstrainedViewingModes GetConstrainedViewingMode()
    {
      // The native result is cast by numeric value: 0 reads as NONE, 1 as
      // CONSTRAINED_VIEWING_MODE_X, 2 as _Y and 3 as _Z. A value outside 0 to 3 still casts, and
      // yields an unnamed enum value rather than an error.
      return (ConstrainedViewingModes)Module1.eqgr(
         (global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer());
    }

    public unsafe void SetConstrainedViewingMode( ConstrainedViewingModes mode )
    {
      // An enum-to-enum cast keeps the underlying number, so CONSTRAINED_VIEWING_MODE_Y goes out
      // as 2. The order of ConstrainedViewingModes must therefore match the native
      // ConstrainedViewingMode.
      Module1.eqhl((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer(), (global::SoWinExaminerViewer.ConstrainedViewingMode)mode);
    }

    public unsafe void SetViewingMode( ViewingModes viewingMode )
    {
      // The same value-preserving cast: VIEWING_MODE_PAN is sent as 2 and VIEWING_MODE_ZOOM as 3.
      // Reordering ViewingModes would change what the native side receives.
      Module1.eqhk((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer(), (global::SoWinExaminerViewer.ViewingMode)viewingMode);
    }

    public unsafe ViewingModes GetViewingMode()
    {
      // The reverse of SetViewingMode, so a native 1 becomes VIEWING_MODE_SPIN_CONSTRAINED.
      // Nothing here limits the result to the four named members.
      return (ViewingModes)Module1.eqgq(
         (global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer());
    }

    /// <summary>
    /// The U1 attribute describes the bool as one byte at an interop boundary. Inside this method
    /// the value is turned into an int by hand before the native call.
    /// </summary>
    public unsafe void SetFeedbackVisibility([MarshalAs(UnmanagedType.U1)]  bool onOrOff)
    {
      // true is sent as 1 and false as 0, the int form this native entry point takes.
      Module1.eqhm((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer(), onOrOff ? 1 : 0);
    }

    /// <summary>
    /// Any nonzero native result reads as true, not just 1. A native 2, for example, still reports
    /// the feedback as visible.
    /// </summary>
    [return:MarshalAs(UnmanagedType.U1)]
     public unsafe bool IsFeedbackVisible()
    {
      return Module1.eqgt(
         (global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer()) == 0 ? false : true;
    }

    /// <summary>
    /// The Advanced browsable state hides this method from default member listings. The three bools
    /// go to the native call as they are, without the 1/0 conversion that the feedback and
    /// animation setters use.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public unsafe void ConstrainCameraRotation([MarshalAs(UnmanagedType.U1)] bool x, [MarshalAs(UnmanagedType.U1)] bool y, [MarshalAs(UnmanagedType.U1)] bool z)
    {
      Module1.eqhq((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer(), x, y, z);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public void ConstrainCameraRotation([MarshalAs(UnmanagedType.U1)] bool x)
    {
      // Y and Z are fixed to false, so ConstrainCameraRotation(true) is the same call as
      // ConstrainCameraRotation(true, false, false).
      this.ConstrainCameraRotation(x, false, false);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public void ConstrainCameraRotation([MarshalAs(UnmanagedType.U1)] bool x, [MarshalAs(UnmanagedType.U1)] bool y)
    {
      // Only Z defaults: (true, true) forwards as (true, true, false).
      this.ConstrainCameraRotation(x, y, false);
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public void ConstrainCameraRotation()
    {
      // Forwards (false, false, false) to the three-argument overload, clearing all three flags in
      // one call.
      this.ConstrainCameraRotation(false, false, false);
    }

    /// <summary>
    /// The runtime runs this once, before the first instance is built or a static member is used.
    /// Every instance constructor above and below therefore sees the flag it sets.
    /// </summary>
    static SoWinExaminerViewer()
    {
      // This class sets its flag before the two initialization calls. The nested classes below set
      // theirs after both calls return.
      classInitialized = true;
      // Ensure base type static constructors have run.
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Ensure static constructors have run.
      IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
    }

    /// <summary>
    /// Values follow declaration order, 0 to 3. GetConstrainedViewingMode and
    /// SetConstrainedViewingMode exchange these numbers with native code by direct cast.
    /// </summary>
    public enum ConstrainedViewingModes
    {
      NONE,
      CONSTRAINED_VIEWING_MODE_X,
      CONSTRAINED_VIEWING_MODE_Y,
      CONSTRAINED_VIEWING_MODE_Z
	  }

    /// <summary>
    /// Values 0 to 3 in declaration order. SetViewingMode and GetViewingMode pass them to and from
    /// native code by direct cast, so the order must not change.
    /// </summary>
    public enum ViewingModes
    {
      VIEWING_MODE_SPIN,
      VIEWING_MODE_SPIN_CONSTRAINED,
      VIEWING_MODE_PAN,
      VIEWING_MODE_ZOOM
	  }

    /// <summary>
    /// Base wrapper for the native viewing-function objects. It owns the GCHandle that SetViewer
    /// fills and releases that handle on dispose. The subclasses below add only their own static
    /// flag and constructors.
    /// </summary>
    public  class SoViewingFunction : SoNetBase
    {
      /// <summary>
      /// A Normal GCHandle that SetViewer allocates for a non-null viewer. It keeps that viewer
      /// wrapper reachable even when no other managed reference remains, and it is freed on
      /// replacement or on dispose.
      /// </summary>
      private System.Runtime.InteropServices.GCHandle m_setViewer_viewer_StrongReference;
      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
      {
        // The cleanup below runs only while HasDispose reads false. base.DisposeInternal is called
        // either way.
        if (HasDispose == false)
        {
          // The IsAllocated check matters because GCHandle.Free throws InvalidOperationException
          // on a handle that was never allocated. That is the state when SetViewer was never
          // called or last received null.
          if (m_setViewer_viewer_StrongReference.IsAllocated)
          {
              m_setViewer_viewer_StrongReference.Free();
          }
          // Native deletion is scheduled only when DeleteUnmanagedWhenDisposing is true. Otherwise
          // only the GCHandle is released and the native object is left alone.
          if (DeleteUnmanagedWhenDisposing == true)
          {
            // A nonzero handle is passed to PanObjectManager.ScheduleDelete together with
            // deleteDelegate, the runtime type and disposingManaged. A zero handle means no native
            // object was ever attached, and it is reported through Trace.Fail with the full type
            // name instead.
            if (UnmanagedHandleNoThrow != System.IntPtr.Zero)
              PanObjectManager.ScheduleDelete(deleteDelegate, this.UnmanagedHandleNoThrow, GetType(), disposingManaged);
            else
              System.Diagnostics.Trace.Fail(System.String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
          }
        }
        // Runs whether or not the block above ran, so the base class always gets its own dispose
        // step.
        base.DisposeInternal(disposingManaged);
      }

      /// <summary>
      /// Here the flag is set only after SoNetBase's static constructor and CheckInit have both
      /// returned, so if either throws the flag stays false.
      /// </summary>
      static SoViewingFunction()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      /// <summary>
      /// A static delegate handed to PanObjectManager.ScheduleDelete, along with the native handle,
      /// when a dispose schedules native deletion.
      /// </summary>
      private static SoNetBase.DeleteDelegate deleteDelegate;
      /// <summary>
      /// A separate field from the outer viewer's flag of the same name, which this private field
      /// hides inside SoViewingFunction. Each subclass below declares its own flag as well.
      /// </summary>
      private static bool classInitialized;

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal SoViewingFunction(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        // Only the static-constructor check runs here. No native handle is attached by this
        // constructor.
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingFunction(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        // Reinterprets obj as a native viewing-function pointer, so the stored address is
        // unchanged. InitializeManagedFields then runs with the handle already set.
        base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingFunction*)obj.ToPointer());
        InitializeManagedFields();
      }

      /// <summary>
      /// Replaces the viewer held by this function in three steps. First the previous GCHandle is
      /// freed, then a new one is allocated only for a non-null viewer, and finally both native
      /// pointers go to Module1.eqgs.
      /// </summary>
      public unsafe void SetViewer(SoWinViewer viewer)
      {
        // Because the old handle is freed before a new one is made, at most one viewer is held at
        // a time. SetViewer(null) releases the old viewer and leaves none held.
        if (this.m_setViewer_viewer_StrongReference.IsAllocated)
        {
          this.m_setViewer_viewer_StrongReference.Free();
        }
        if (viewer != null)
        {
          // GCHandle.Alloc without a type argument gives a Normal handle. It keeps the object
          // alive but does not pin it in memory.
          this.m_setViewer_viewer_StrongReference = System.Runtime.InteropServices.GCHandle.Alloc(viewer);
        }
        // The viewer's native pointer is read after the handle swap, so the new viewer is already
        // referenced by the time native code receives its pointer.
        System.IntPtr mangledViewerCPtr = GetUnmanagedHandle(viewer);
        Module1.eqgs((global::SoWinExaminerViewer.SoViewingFunction*)this.UnmanagedHandle.ToPointer(), (global::SoWinViewer*)mangledViewerCPtr.ToPointer());
      }

    }

    /// <summary>
    /// Wraps a native SoViewingDolly. Its public parameterless constructor asks
    /// Module1.NewNativeObject for a "SoViewingDolly" and passes that pointer, with CreateInstance,
    /// to the pointer constructor below. An instance can also be built from an existing pointer,
    /// from a ConstructorCommand, or as a native copy.
    /// </summary>
    public  class SoViewingDolly : SoViewingFunction
    {
      /// <summary>
      /// Runs before the first SoViewingDolly is built. It sets the class's own flag only after
      /// both initialization calls return.
      /// </summary>
      static SoViewingDolly()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// A new native handler of this kind, owned by this wrapper.
      /// </summary>
      public unsafe SoViewingDolly() : this(new System.IntPtr(global::Module1.NewNativeObject("SoViewingDolly")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingDolly(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        // Even when this is reached from the public constructor with CreateInstance, the base
        // still receives FromManagedUnmanagedSignatureDisambiguation. The handle always comes from
        // obj.
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          // Through the public constructor, obj is the pointer that
          // NewNativeObject("SoViewingDolly") returned. It is stored with its address unchanged.
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingDolly*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          // A failure in either step above disposes the new wrapper and rethrows the same
          // exception.
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingDolly(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      /// <summary>
      /// Builds a separate wrapper from a native SoViewingDolly pointer. It allocates memory with
      /// Module1.@new and hands that memory, together with copyFrom, to Module1.eqgy.
      /// </summary>
      internal unsafe SoViewingDolly(global::SoWinExaminerViewer.SoViewingDolly* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          // If this allocation returns null, the next line skips eqgy. The handle set below is
          // then IntPtr.Zero, and no exception is raised.
          global::SoWinExaminerViewer.SoViewingDolly* cDefaultMem = (global::SoWinExaminerViewer.SoViewingDolly*)Module1.@new(16);
          // The pointer eqgy returns becomes the handle, rather than copyFrom or the raw
          // allocation.
          global::SoWinExaminerViewer.SoViewingDolly* cCtorResult = cDefaultMem == null ? null :  Module1.eqgy(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }

    }

    /// <summary>
    /// Wraps a native SoViewingEmpty. It has no public constructor, so instances come only from an
    /// existing native pointer, from a ConstructorCommand, or as a native copy made through
    /// Module1.eqgz.
    /// </summary>
    public  class SoViewingEmpty : SoViewingFunction
    {
      /// <summary>
      /// The class flag is set only after SoNetBase and the module initializer have finished their
      /// static setup.
      /// </summary>
      static SoViewingEmpty()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingEmpty(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          // The incoming pointer is stored as is. The catch below disposes the wrapper and
          // rethrows if storing it or initializing the managed fields fails.
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingEmpty*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingEmpty(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      /// <summary>
      /// Copies from an existing native SoViewingEmpty. The new wrapper's handle is whatever
      /// Module1.eqgz returns for the freshly allocated memory.
      /// </summary>
      internal unsafe SoViewingEmpty(global::SoWinExaminerViewer.SoViewingEmpty* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingEmpty* cDefaultMem = (global::SoWinExaminerViewer.SoViewingEmpty*)Module1.@new(16);
          // A null allocation short-circuits the copy call, leaving cCtorResult null and the
          // handle zero.
          global::SoWinExaminerViewer.SoViewingEmpty* cCtorResult = cDefaultMem == null ? null :  Module1.eqgz(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }

    /// <summary>
    /// Wraps a native SoViewingReverseDolly. The public parameterless constructor creates one
    /// through NewNativeObject("SoViewingReverseDolly") and then follows the same pointer path as
    /// SoViewingDolly.
    /// </summary>
    public  class SoViewingReverseDolly : SoViewingFunction
    {
      static SoViewingReverseDolly()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// A new native handler of this kind, owned by this wrapper.
      /// </summary>
      public unsafe SoViewingReverseDolly() : this(new System.IntPtr(global::Module1.NewNativeObject("SoViewingReverseDolly")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingReverseDolly(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        // Throws if this class's own static constructor has not yet set its flag. That flag is
        // separate from the ones in SoViewingFunction and the outer viewer.
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingReverseDolly*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingReverseDolly(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      /// <summary>
      /// The native copy is made by Module1.eqha into memory from Module1.@new. Any exception in
      /// these steps disposes the wrapper and rethrows.
      /// </summary>
      internal unsafe SoViewingReverseDolly(global::SoWinExaminerViewer.SoViewingReverseDolly* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingReverseDolly* cDefaultMem = (global::SoWinExaminerViewer.SoViewingReverseDolly*)Module1.@new(16);
          // When Module1.@new gives null, eqha is not called and the handle stored is IntPtr.Zero.
          global::SoWinExaminerViewer.SoViewingReverseDolly* cCtorResult = cDefaultMem == null ? null :  Module1.eqha(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }

    }

    /// <summary>
    /// Wraps a native SoViewingRotationX. The public parameterless constructor creates one through
    /// NewNativeObject("SoViewingRotationX"). The other constructors wrap a pointer, take a
    /// ConstructorCommand, or copy through Module1.eqhb.
    /// </summary>
    public  class SoViewingRotationX : SoViewingFunction
    {
      static SoViewingRotationX()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// A new native handler of this kind, owned by this wrapper.
      /// </summary>
      public unsafe SoViewingRotationX() : this(new System.IntPtr(global::Module1.NewNativeObject("SoViewingRotationX")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingRotationX(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          // The cast reinterprets obj as a SoViewingRotationX pointer without changing the address
          // that is stored.
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingRotationX*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingRotationX(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      internal unsafe SoViewingRotationX(global::SoWinExaminerViewer.SoViewingRotationX* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingRotationX* cDefaultMem = (global::SoWinExaminerViewer.SoViewingRotationX*)Module1.@new(16);
          // The copy call eqhb runs only on a non-null allocation. Its return value, not copyFrom,
          // is what this wrapper will hold.
          global::SoWinExaminerViewer.SoViewingRotationX* cCtorResult = cDefaultMem == null ? null :  Module1.eqhb(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }

    /// <summary>
    /// Wraps a native SoViewingRotationXViewer. There is no public constructor, so an instance
    /// comes from a native pointer, a ConstructorCommand, or a copy made through Module1.eqhc.
    /// </summary>
    public  class SoViewingRotationXViewer : SoViewingFunction
    {
      static SoViewingRotationXViewer()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingRotationXViewer(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingRotationXViewer*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingRotationXViewer(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      /// <summary>
      /// Allocates native memory, lets Module1.eqhc build from copyFrom into it, and stores the
      /// returned pointer. A null allocation leaves the handle at zero.
      /// </summary>
      internal unsafe SoViewingRotationXViewer(global::SoWinExaminerViewer.SoViewingRotationXViewer* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingRotationXViewer* cDefaultMem = (global::SoWinExaminerViewer.SoViewingRotationXViewer*)Module1.@new(16);
          global::SoWinExaminerViewer.SoViewingRotationXViewer* cCtorResult = cDefaultMem == null ? null :  Module1.eqhc(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }

    /// <summary>
    /// Wraps a native SoViewingRotationY. The public parameterless constructor creates one through
    /// NewNativeObject("SoViewingRotationY"). Copies go through Module1.eqhd.
    /// </summary>
    public  class SoViewingRotationY : SoViewingFunction
    {
      static SoViewingRotationY()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// A new native handler of this kind, owned by this wrapper.
      /// </summary>
      public unsafe SoViewingRotationY() : this(new System.IntPtr(global::Module1.NewNativeObject("SoViewingRotationY")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingRotationY(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          // The stored handle equals obj. InitializeManagedFields runs only after it has been
          // stored.
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingRotationY*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingRotationY(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      internal unsafe SoViewingRotationY(global::SoWinExaminerViewer.SoViewingRotationY* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingRotationY* cDefaultMem = (global::SoWinExaminerViewer.SoViewingRotationY*)Module1.@new(16);
          // eqhd is skipped when the allocation is null. The handle then becomes IntPtr.Zero
          // instead of a copied object.
          global::SoWinExaminerViewer.SoViewingRotationY* cCtorResult = cDefaultMem == null ? null :  Module1.eqhd(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }

    /// <summary>
    /// Wraps a native SoViewingRotationYViewer with no public constructor. Besides wrapping a
    /// pointer or taking a ConstructorCommand, it can copy through Module1.eqhe.
    /// </summary>
    public  class SoViewingRotationYViewer : SoViewingFunction
    {
      static SoViewingRotationYViewer()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingRotationYViewer(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingRotationYViewer*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingRotationYViewer(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      /// <summary>
      /// Builds the native copy with Module1.eqhe into memory from Module1.@new. Failures dispose
      /// this wrapper and rethrow.
      /// </summary>
      internal unsafe SoViewingRotationYViewer(global::SoWinExaminerViewer.SoViewingRotationYViewer* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingRotationYViewer* cDefaultMem = (global::SoWinExaminerViewer.SoViewingRotationYViewer*)Module1.@new(16);
          global::SoWinExaminerViewer.SoViewingRotationYViewer* cCtorResult = cDefaultMem == null ? null :  Module1.eqhe(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }

    /// <summary>
    /// Wraps a native SoViewingRotationZ. The public parameterless constructor creates one through
    /// NewNativeObject("SoViewingRotationZ"). Copies go through Module1.eqhf.
    /// </summary>
    public  class SoViewingRotationZ : SoViewingFunction
    {
      static SoViewingRotationZ()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// A new native handler of this kind, owned by this wrapper.
      /// </summary>
      public unsafe SoViewingRotationZ() : this(new System.IntPtr(global::Module1.NewNativeObject("SoViewingRotationZ")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingRotationZ(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingRotationZ*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingRotationZ(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      internal unsafe SoViewingRotationZ(global::SoWinExaminerViewer.SoViewingRotationZ* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingRotationZ* cDefaultMem = (global::SoWinExaminerViewer.SoViewingRotationZ*)Module1.@new(16);
          // The result of eqhf becomes the handle. A null allocation skips eqhf and leaves the
          // handle at zero.
          global::SoWinExaminerViewer.SoViewingRotationZ* cCtorResult = cDefaultMem == null ? null :  Module1.eqhf(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }

    /// <summary>
    /// Wraps a native SoViewingRotationZViewer. Like the X and Y viewer variants it has no public
    /// constructor, and it copies through Module1.eqhg.
    /// </summary>
    public  class SoViewingRotationZViewer : SoViewingFunction
    {
      static SoViewingRotationZViewer()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingRotationZViewer(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingRotationZViewer*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingRotationZViewer(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      internal unsafe SoViewingRotationZViewer(global::SoWinExaminerViewer.SoViewingRotationZViewer* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingRotationZViewer* cDefaultMem = (global::SoWinExaminerViewer.SoViewingRotationZViewer*)Module1.@new(16);
          // eqhg is called only with non-null memory. Whatever it returns is stored as this
          // wrapper's handle.
          global::SoWinExaminerViewer.SoViewingRotationZViewer* cCtorResult = cDefaultMem == null ? null :  Module1.eqhg(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }

    /// <summary>
    /// Wraps a native SoViewingSeek. It has no public constructor, so instances come from a
    /// pointer, a ConstructorCommand, or a copy made through Module1.eqhh.
    /// </summary>
    public  class SoViewingSeek : SoViewingFunction
    {
      static SoViewingSeek()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingSeek(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingSeek*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingSeek(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      internal unsafe SoViewingSeek(global::SoWinExaminerViewer.SoViewingSeek* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingSeek* cDefaultMem = (global::SoWinExaminerViewer.SoViewingSeek*)Module1.@new(16);
          // A null allocation makes cCtorResult null without calling eqhh, so the handle set next
          // is IntPtr.Zero.
          global::SoWinExaminerViewer.SoViewingSeek* cCtorResult = cDefaultMem == null ? null :  Module1.eqhh(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }

    /// <summary>
    /// Wraps a native SoViewingSphericalRotation. The public parameterless constructor creates one
    /// through NewNativeObject("SoViewingSphericalRotation"). Copies go through Module1.eqhi.
    /// </summary>
    public  class SoViewingSphericalRotation : SoViewingFunction
    {
      static SoViewingSphericalRotation()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// A new native handler of this kind, owned by this wrapper.
      /// </summary>
      public unsafe SoViewingSphericalRotation() : this(new System.IntPtr(global::Module1.NewNativeObject("SoViewingSphericalRotation")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingSphericalRotation(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingSphericalRotation*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingSphericalRotation(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      internal unsafe SoViewingSphericalRotation(global::SoWinExaminerViewer.SoViewingSphericalRotation* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingSphericalRotation* cDefaultMem = (global::SoWinExaminerViewer.SoViewingSphericalRotation*)Module1.@new(16);
          // eqhi builds from copyFrom into the fresh allocation, and its returned pointer becomes
          // the handle. A null allocation yields a zero handle.
          global::SoWinExaminerViewer.SoViewingSphericalRotation* cCtorResult = cDefaultMem == null ? null :  Module1.eqhi(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }

    /// <summary>
    /// Wraps a native SoViewingTranslation. The public parameterless constructor creates one
    /// through NewNativeObject("SoViewingTranslation"). Copies go through Module1.eqhj.
    /// </summary>
    public  class SoViewingTranslation : SoViewingFunction
    {
      static SoViewingTranslation()
      {
        // Ensure base type static constructors have run.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        // Ensure static constructors have run.
        IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        classInitialized = true;
      }

      private static bool classInitialized;

      /// <summary>
      /// A new native handler of this kind, owned by this wrapper.
      /// </summary>
      public unsafe SoViewingTranslation() : this(new System.IntPtr(global::Module1.NewNativeObject("SoViewingTranslation")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

      /// <summary>
      /// Framework uses this constructor when it recreates this component.
      /// External users should never instantiate this object.
      /// </summary>
      protected internal unsafe SoViewingTranslation(System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          // Reinterprets obj as a SoViewingTranslation pointer and stores it unchanged, before the
          // managed fields are initialized.
          base.SetUnmanagedHandle((System.IntPtr)(global::SoWinExaminerViewer.SoViewingTranslation*)obj.ToPointer());
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }


      /// <summary>
      /// Framework uses this constructor when it recreates your component.
      /// </summary>
      protected internal SoViewingTranslation(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
      }


      internal unsafe SoViewingTranslation(global::SoWinExaminerViewer.SoViewingTranslation* copyFrom) :
      base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
      {
        if (classInitialized == false)
          throw new System.Exception("Unexpected behavior of static constructors.");
        try
        {
          global::SoWinExaminerViewer.SoViewingTranslation* cDefaultMem = (global::SoWinExaminerViewer.SoViewingTranslation*)Module1.@new(16);
          // eqhj runs only on a non-null allocation. Its result, not copyFrom, is held by the new
          // wrapper.
          global::SoWinExaminerViewer.SoViewingTranslation* cCtorResult = cDefaultMem == null ? null :  Module1.eqhj(cDefaultMem, copyFrom);
          var cPtrResult = new System.IntPtr(cCtorResult);
          base.SetUnmanagedHandle(cPtrResult);
          InitializeManagedFields();
        }
        catch(Exception)
        {
          base.Dispose(true);
          throw;
        }
      }
    }


    /// <summary>
    /// Builds inside parent with no name, BUILD_ALL and BROWSER. For example, new
    /// SoWinExaminerViewer(form) runs CommonConstructor(form, null, true, BUILD_ALL, BROWSER).
    /// </summary>
    public SoWinExaminerViewer(Control parent) :
    base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
    {
      if (classInitialized == false)
        throw new System.Exception("Unexpected behavior of static constructors.");
      try
      {
        // CommonConstructor runs first. If it throws, InitializeManagedFields is skipped and the
        // catch disposes the wrapper.
        CommonConstructor(
          parent,
          null,
          true,
          SoWinFullViewer.BuildFlags.BUILD_ALL,
          SoWinViewer.Types.BROWSER);
        InitializeManagedFields();
      }
      catch(Exception)
      {
        // The catch disposes the wrapper even when the failure came from CommonConstructor itself,
        // then rethrows the same exception.
        base.Dispose(true);
        throw;
      }
    }


    /// <summary>
    /// Like the parent-only overload, but the name is passed through: (form, "main") becomes
    /// CommonConstructor(form, "main", true, BUILD_ALL, BROWSER).
    /// </summary>
    public SoWinExaminerViewer(Control parent, String name) :
    base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
    {
      if (classInitialized == false)
        throw new System.Exception("Unexpected behavior of static constructors.");
      try
      {
        CommonConstructor(
          parent,
          name,
          true,
          SoWinFullViewer.BuildFlags.BUILD_ALL,
          SoWinViewer.Types.BROWSER);
        InitializeManagedFields();
      }
      catch(Exception)
      {
        base.Dispose(true);
        throw;
      }
    }


    /// <summary>
    /// No parent and no name: CommonConstructor gets null for both, still with buildInsideParent
    /// true, BUILD_ALL and BROWSER.
    /// </summary>
    public SoWinExaminerViewer() :
    base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
    {
      if (classInitialized == false)
        throw new System.Exception("Unexpected behavior of static constructors.");
      try
      {
        CommonConstructor(
          null,
          null,
          true,
          SoWinFullViewer.BuildFlags.BUILD_ALL,
          SoWinViewer.Types.BROWSER);
        InitializeManagedFields();
      }
      catch(Exception)
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// The caller chooses buildInsideParent, while the flag and the type stay BUILD_ALL and
    /// BROWSER.
    /// </summary>
    public SoWinExaminerViewer(Control parent, String name, [MarshalAs(UnmanagedType.U1)] bool buildInsideParent) :
    base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
    {
      if (classInitialized == false)
        throw new System.Exception("Unexpected behavior of static constructors.");
      try
      {
        CommonConstructor(
          parent,
          name,
          buildInsideParent,
          SoWinFullViewer.BuildFlags.BUILD_ALL,
          SoWinViewer.Types.BROWSER);
        InitializeManagedFields();
      }
      catch(Exception)
      {
        base.Dispose(true);
        throw;
      }
    }


    /// <summary>
    /// Only the viewer type is fixed here, to BROWSER. The parent, name, buildInsideParent and flag
    /// all come from the caller.
    /// </summary>
    public SoWinExaminerViewer(
      Control parent,
      String name,
      [MarshalAs(UnmanagedType.U1)] bool buildInsideParent,
      SoWinFullViewer.BuildFlags flag) :
    base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
    {
      if (classInitialized == false)
        throw new System.Exception("Unexpected behavior of static constructors.");
      try
      {
        CommonConstructor(
          parent,
          name,
          buildInsideParent,
          flag,
          SoWinViewer.Types.BROWSER);
        InitializeManagedFields();
      }
      catch(Exception)
      {
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Every part chosen by the caller: where it is built, what is built, and the viewer type.
    /// </summary>
    public SoWinExaminerViewer(
      Control parent,
      String name,
      [MarshalAs(UnmanagedType.U1)] bool buildInsideParent,
      SoWinFullViewer.BuildFlags flag,
      SoWinViewer.Types type) :
    base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.FromManagedUnmanagedSignatureDisambiguation)
    {
      // Every argument reaches CommonConstructor unchanged. Each overload above is this call with
      // some arguments filled in by default.
      if (classInitialized == false)
        throw new System.Exception("Unexpected behavior of static constructors.");
      try
      {
        CommonConstructor(
          parent,
          name,
          buildInsideParent,
          flag,
          type);
        // InitializeManagedFields is reached only if CommonConstructor returned without throwing.
        InitializeManagedFields();
      }
      catch(Exception)
      {
        base.Dispose(true);
        throw;
      }
    }
    /// <summary>
    /// Any nonzero native result reads as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool IsAnimationEnabled()
    {
      return Module1.eqgv((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer()) == 0 ? false : true;
    }

    /// <summary>
    /// Only the viewer pointer is forwarded. Nothing on this side checks IsAnimating first.
    /// </summary>
    public unsafe void StopAnimating()
    {
      Module1.eqhp((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer());
    }

    /// <summary>
    /// true goes out as 1 and false as 0.
    /// </summary>
    public unsafe void SetAnimationEnabled([MarshalAs(UnmanagedType.U1)] bool onOrOff)
    {
      Module1.eqho((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer(), onOrOff ? 1 : 0);
    }

    /// <summary>
    /// newSize is passed through with no range check on the managed side.
    /// </summary>
    public unsafe void SetFeedbackSize(int newSize)
    {
      Module1.eqhn((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer(), (int)newSize);
    }

    /// <summary>
    /// The native int is returned unchanged.
    /// </summary>
    public unsafe int GetFeedbackSize()
    {
      return Module1.eqgu((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer());
    }

    /// <summary>
    /// Viewing functions handed to the native viewer by the binding calls below, kept alive for as
    /// long as the viewer uses them.
    /// </summary>
    private System.Collections.Generic.List<SoViewingFunction> m_boundViewingFunctions = new System.Collections.Generic.List<SoViewingFunction>();

    /// <summary>
    /// Pressing key makes viewingFunction the one the mouse drives while viewing.
    /// </summary>
    public unsafe void AddFunctionKeyBinding(IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys key, SoViewingFunction viewingFunction)
    {
      // The list entry is added before the native call. Binding the same function twice stores it
      // twice.
      m_boundViewingFunctions.Add(viewingFunction);
      // The managed key is cast to the native key enum by number, so both enums must use the same
      // values for each key.
      Module1.SoWinExaminerViewer_addFunctionKeyBinding((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer(), (global::SoKeyboardEvent.Key)key,
        (global::SoWinExaminerViewer.SoViewingFunction*)GetUnmanagedHandle(viewingFunction).ToPointer());
    }

    /// <summary>
    /// Holding all of keys and pressing all of buttons drives viewingFunction while viewing.
    /// </summary>
    public unsafe void AddViewingMouseBinding(IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys[] keys, IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons[] buttons, SoViewingFunction viewingFunction)
    {
      // This entry is added before the arrays are pinned, and it uses the same list that
      // AddFunctionKeyBinding uses.
      m_boundViewingFunctions.Add(viewingFunction);
      // fixed pins both arrays so the GC cannot move them while native code reads them, and the
      // pointers are valid only for this one call. An empty array pins as a null pointer with
      // length 0. A null array throws NullReferenceException at keys.Length or buttons.Length. The
      // pointer casts reinterpret each array's storage, so each managed enum must match the size
      // of its native counterpart.
      fixed (IXLAVIK.Inventor.Events.SoKeyboardEvent.Keys* keysPtr = keys)
      fixed (IXLAVIK.Inventor.Events.SoMouseButtonEvent.Buttons* buttonsPtr = buttons)
        Module1.SoWinExaminerViewer_addViewingMouseBinding((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer(),
          (global::SoKeyboardEvent.Key*)keysPtr, keys.Length, (global::SoMouseButtonEvent.Button*)buttonsPtr, buttons.Length,
          (global::SoWinExaminerViewer.SoViewingFunction*)GetUnmanagedHandle(viewingFunction).ToPointer());
    }

    /// <summary>
    /// Any nonzero native result reads as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe bool IsAnimating()
    {
      return Module1.eqgw((global::SoWinExaminerViewer*)this.UnmanagedHandle.ToPointer()) == 0 ? false : true;
    }
  }
}
