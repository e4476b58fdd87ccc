/*
 * Managed wrappers around native scene-graph element classes and stereo rendering classes. Each
 * instance holds an unmanaged handle and forwards calls to native entry points on Dummy. Each
 * class's static constructor sets its own classInitialized flag, forces SoNetBase's static
 * constructor to run, then runs a native init step: NativeDerivedClassInit for the element classes
 * and InventorWinModulePrivateInitializer.CheckInit for the stereo classes. Every instance
 * constructor and every other static method throws if that flag is false. Bools cross the boundary
 * as 0/1 ints, enums are cast by value, and SoState and SoNode arguments are kept reachable with
 * GC.KeepAlive until the native call returns.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
namespace IXLAVIK.Inventor.Elements
{
  /// <summary>
  /// Hidden from editor browsing and marked obsolete. It adds a static-init guard, a class stack
  /// index lookup and a single-bool Send on top of SoTextureCubeMapEnabledElement.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never), Obsolete("See documentation for more details")]
  public class SoGLTextureCubeMapEnabledElement : SoTextureCubeMapEnabledElement
  {
    /// <summary>
    /// Declared with new, so this class keeps its own flag and does not share the base class's. The
    /// base flag being true says nothing about whether this class's static constructor has run.
    /// </summary>
    static new bool classInitialized;
    /// <summary>
    /// Throws unless the flag is already set, so it must run after the assignment in the static
    /// constructor. If the two lines there were swapped, type initialization would fail with this
    /// exception.
    /// </summary>
    new static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Native-side setup for this element type. Because it is reached only from the static
      // constructor, it runs once per application domain.
      Dummy.SoGLTextureCubeMapEnabledElement_SoGLTextureCubeMapEnabledElement();
    }

    /// <summary>
    /// The order is flag, then SoNetBase's static constructor, then native init. Each later step
    /// depends on the earlier ones: NativeDerivedClassInit checks the flag, and the native call
    /// comes after the shared base setup.
    /// </summary>
    static SoGLTextureCubeMapEnabledElement()
    {
      classInitialized = true;
      // Makes sure SoNetBase's type initializer has completed before any native call is made for
      // this class. RunClassConstructor returns immediately if that initializer already ran.
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Passes the command straight to the base and stores no handle of its own. The guard throws
    /// only if the flag has not been set by this class's static constructor.
    /// </summary>
    protected internal SoGLTextureCubeMapEnabledElement(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Wraps an existing native object rather than creating one. The base always receives
    /// Constructing, whatever c holds. The pointer is then stored as this wrapper's handle, and
    /// only after that are the managed fields initialized.
    /// </summary>
    protected internal unsafe SoGLTextureCubeMapEnabledElement(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        // The cast to the native element type and the rebuild as IntPtr keep the same address.
        // ptrToNativeInstance ends up equal to obj and is only typed along the way.
        global::SoGLTextureCubeMapEnabledElement* objConverted = (global::SoGLTextureCubeMapEnabledElement*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        // Runs after SetUnmanagedHandle, the same order every pointer-wrapping constructor here
        // uses, so field setup can rely on the handle being present.
        InitializeManagedFields();
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Obsolete]
    public new static int GetClassStackIndex()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // A static call that needs no instance handle. It returns whatever index the native side
      // reports for this element class.
      return Dummy.SoGLTextureCubeMapEnabledElement_GetClassStackIndex();
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe new void Send([MarshalAs(UnmanagedType.U1)] bool value)
    {
      // The native entry point takes an int, so the bool is mapped explicitly: false sends 0 and
      // true sends 1.
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        int __value__;
        if (value == false)
          __value__ = 0;
        else
          __value__ = 1;
        int valueConvertedNative = __value__;
        // The stored handle is read at call time and recast to the native element type for the
        // call. There is no separate state argument in this overload.
        ptrToNativeInstance = UnmanagedHandle;
        Dummy.SoGLTextureCubeMapEnabledElement_Send(((global::SoGLTextureCubeMapEnabledElement*)ptrToNativeInstance.ToPointer()), (int)valueConvertedNative);
      }
    }
  }

  /// <summary>
  /// Same wrapper pattern as the cube-map element, but its Send also takes an SoState and passes
  /// that state's native pointer along with the flag.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never), Obsolete("See documentation for more details")]
  public class SoGLTextureEnabledElement : SoTextureEnabledElement
  {
    /// <summary>
    /// This class's own static-construction flag. It hides the inherited one, so each subclass
    /// checks only itself.
    /// </summary>
    static new bool classInitialized;
    new static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Native setup for this element class. It runs once, from the static constructor, after the
      // flag is set.
      Dummy.SoGLTextureEnabledElement_SoGLTextureEnabledElement();
    }

    static SoGLTextureEnabledElement()
    {
      // The flag must be set before NativeDerivedClassInit runs, because that method throws when
      // the flag is false.
      classInitialized = true;
      // Forces SoNetBase to finish static initialization before this class makes its first native
      // call.
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// C++ protected constructor
    /// </summary>
    protected internal SoGLTextureEnabledElement(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// The base gets Constructing regardless of c. The supplied native pointer then becomes this
    /// wrapper's handle before managed fields are set up.
    /// </summary>
    protected internal unsafe SoGLTextureEnabledElement(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoGLTextureEnabledElement* objConverted = (global::SoGLTextureEnabledElement*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        // Called only once the handle is stored, so any field setup that reads the handle sees the
        // wrapped native object.
        InitializeManagedFields();
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Obsolete]
    public new static int GetClassStackIndex()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Static stack-index lookup, guarded like every static method here.
      return Dummy.SoGLTextureEnabledElement_GetClassStackIndex();
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe new void Send(IXLAVIK.Inventor.Misc.SoState state, [MarshalAs(UnmanagedType.U1)] bool value)
    {
      unsafe
      {
        int valueConvertedNative;
        System.IntPtr ptrToNativeInstance;
        // GetUnmanagedHandle yields the native pointer behind the managed SoState. The cast in
        // front only picks the parameter type and does not change the object.
        global::System.IntPtr stateConvertedNative = SoNetBase.GetUnmanagedHandle((IXLAVIK.Inventor.Misc.SoState)state);
        int __value__;
        // true maps to 1 and false to 0, because the native call takes an int.
        if (value == false)
          __value__ = 0;
        else
          __value__ = 1;
        valueConvertedNative = __value__;
        ptrToNativeInstance = UnmanagedHandle;
        // Passes three things: this element's handle, the state's pointer and the 0/1 flag. The
        // _AAA entry point is the one that takes the state parameter.
        Dummy.SoGLTextureEnabledElement_Send_AAA(((global::SoGLTextureEnabledElement*)ptrToNativeInstance.ToPointer()), ((global::SoState*)stateConvertedNative.ToPointer()), (int)valueConvertedNative);
        // Keeps the managed state reachable until after the native call. Otherwise it could be
        // collected while only its raw pointer is still in use.
        GC.KeepAlive(state);
      }
    }
  }

  /// <summary>
  /// Wrapper that adds a static SetFilter. SetFilter needs no element instance, only a state, a
  /// node and two filter values.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never), Obsolete("See documentation for more details")]
  public class SoGLTextureImage3Element : SoTextureImage3Element
  {
    /// <summary>
    /// A per-class flag hidden from the base, set first thing in the static constructor.
    /// </summary>
    static new bool classInitialized;
    new static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Native setup for this element type, reached only through the static constructor.
      Dummy.SoGLTextureImage3Element_SoGLTextureImage3Element();
    }

    static SoGLTextureImage3Element()
    {
      // Setting the flag first lets NativeDerivedClassInit pass its own guard.
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// C++ protected constructor
    /// </summary>
    protected internal SoGLTextureImage3Element(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Wraps an existing native pointer. The c argument is not forwarded, and the base always gets
    /// Constructing.
    /// </summary>
    protected internal unsafe SoGLTextureImage3Element(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoGLTextureImage3Element* objConverted = (global::SoGLTextureImage3Element*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        // Managed field setup happens after the handle is set.
        InitializeManagedFields();
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Obsolete]
    public new static int GetClassStackIndex()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Returns the native stack index for this class without touching any instance.
      return Dummy.SoGLTextureImage3Element_GetClassStackIndex();
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public static unsafe new void SetFilter(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, int _minFilter, int _magFilter)
    {
      // Static methods can run before any instance exists, so they check the flag themselves.
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        global::System.IntPtr stateConvertedNative;
        global::System.IntPtr nodeConvertedNative;
        int _minFilterConvertedNative;
        int _magFilterConvertedNative;
        // Both managed objects are turned into native pointers first, and both are then kept alive
        // after the call.
        stateConvertedNative = SoNetBase.GetUnmanagedHandle((IXLAVIK.Inventor.Misc.SoState)state);
        nodeConvertedNative = SoNetBase.GetUnmanagedHandle((IXLAVIK.Inventor.Nodes.SoNode)node);
        // A plain int-to-int copy, so the values pass unchanged. For example, 3 for min and 5 for
        // mag reach native code as 3 and 5, with no range check on this side.
        _minFilterConvertedNative = (int)_minFilter;
        _magFilterConvertedNative = (int)_magFilter;
        // The native call receives the state pointer, the node pointer and the two filter ints, in
        // that order.
        Dummy.SoGLTextureImage3Element_SetFilter(((global::SoState*)stateConvertedNative.ToPointer()), ((global::SoNode*)nodeConvertedNative.ToPointer()), (int)_minFilterConvertedNative, (int)_magFilterConvertedNative);
        // state and node stay reachable until the native call has returned. Without this, either
        // could be collected while its raw pointer is in use.
        GC.KeepAlive(state);
        GC.KeepAlive(node);
      }
    }
  }

  /// <summary>
  /// Wrapper with two static setters that take a state and a node: one for filters and one for a
  /// shadow-rendering flag.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never), Obsolete("See documentation for more details")]
  public class SoGLTextureImageElement : SoTextureImageElement
  {
    /// <summary>
    /// Hides the inherited flag so this class tracks its own static construction.
    /// </summary>
    static new bool classInitialized;
    new static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Native setup for this class, run once from the static constructor.
      Dummy.SoGLTextureImageElement_SoGLTextureImageElement();
    }

    static SoGLTextureImageElement()
    {
      // Set before NativeDerivedClassInit, which would otherwise throw.
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    protected internal SoGLTextureImageElement(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Adopts the given native pointer as this wrapper's handle. The base is built with
    /// Constructing, and c is not passed on.
    /// </summary>
    protected internal unsafe SoGLTextureImageElement(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoGLTextureImageElement* objConverted = (global::SoGLTextureImageElement*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        InitializeManagedFields();
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Obsolete]
    public new static int GetClassStackIndex()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Static class stack index from the native side.
      return Dummy.SoGLTextureImageElement_GetClassStackIndex();
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public static unsafe new void SetFilter(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, int _minFilter, int _magFilter)
    {
      // Guard for callers that reach this static method before any instance exists.
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        global::System.IntPtr stateConvertedNative;
        global::System.IntPtr nodeConvertedNative;
        int _minFilterConvertedNative;
        int _magFilterConvertedNative;
        // Native pointers for the state and the node, taken from their managed wrappers.
        stateConvertedNative = SoNetBase.GetUnmanagedHandle((IXLAVIK.Inventor.Misc.SoState)state);
        nodeConvertedNative = SoNetBase.GetUnmanagedHandle((IXLAVIK.Inventor.Nodes.SoNode)node);
        // The filters pass through as the same ints, for example 7 stays 7.
        _minFilterConvertedNative = (int)_minFilter;
        _magFilterConvertedNative = (int)_magFilter;
        // Forwards the state pointer, the node pointer and both filter values to the native
        // setter.
        Dummy.SoGLTextureImageElement_SetFilter(((global::SoState*)stateConvertedNative.ToPointer()), ((global::SoNode*)nodeConvertedNative.ToPointer()), (int)_minFilterConvertedNative, (int)_magFilterConvertedNative);
        // Holds both wrappers until the native call completes.
        GC.KeepAlive(state);
        GC.KeepAlive(node);
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public static unsafe new void SetIsRenderingShadows(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool isRenderingShadows)
    {
      // Same static guard as SetFilter.
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        int isRenderingShadowsConvertedNative;
        // Converts the state and the node to native pointers before building the flag.
        global::System.IntPtr stateConvertedNative = SoNetBase.GetUnmanagedHandle((IXLAVIK.Inventor.Misc.SoState)state);
        global::System.IntPtr nodeConvertedNative = SoNetBase.GetUnmanagedHandle((IXLAVIK.Inventor.Nodes.SoNode)node);
        int __isRenderingShadows__;
        // The bool becomes an int: false gives 0 and true gives 1.
        if (isRenderingShadows == false)
          __isRenderingShadows__ = 0;
        else
          __isRenderingShadows__ = 1;
        isRenderingShadowsConvertedNative = __isRenderingShadows__;
        // The native setter receives the state, the node and the 0/1 flag.
        Dummy.SoGLTextureImageElement_SetIsRenderingShadows(((global::SoState*)stateConvertedNative.ToPointer()), ((global::SoNode*)nodeConvertedNative.ToPointer()), (int)isRenderingShadowsConvertedNative);
        // Keeps state and node reachable through the native call.
        GC.KeepAlive(state);
        GC.KeepAlive(node);
      }
    }
  }

  /// <summary>
  /// Wrapper that adds a GCHandle field and a DisposeInternal override to the shape hints element.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never), Obsolete("See documentation for more details")]
  public class SoGLShapeHintsElement : SoShapeHintsElement
  {
    /// <summary>
    /// Per-class static-construction flag that hides the base one.
    /// </summary>
    static new bool classInitialized;
    /// <summary>
    /// A GCHandle that DisposeInternal frees. Nothing in this class allocates it.
    /// </summary>
    global::System.Runtime.InteropServices.GCHandle m_setElt_state_StrongReference;
    new static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Native setup for this element type, run once from the static constructor.
      Dummy.SoGLShapeHintsElement_SoGLShapeHintsElement();
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
      // Frees the handle only when HasDispose is false and the handle is allocated. Calling Free
      // on an unallocated GCHandle throws InvalidOperationException, so IsAllocated is checked
      // first.
      if ((this.HasDispose == false) && (this.m_setElt_state_StrongReference.IsAllocated == true))
        this.m_setElt_state_StrongReference.Free();
      // The base dispose runs after the handle is freed, and it runs in every case, whatever the
      // condition above decided.
      base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Takes over an existing native pointer as this wrapper's handle, with Constructing passed to
    /// the base.
    /// </summary>
    protected internal unsafe SoGLShapeHintsElement(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoGLShapeHintsElement* objConverted = (global::SoGLShapeHintsElement*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        // Field initialization follows the handle assignment.
        InitializeManagedFields();
      }
    }

    protected internal SoGLShapeHintsElement(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Declared after the instance constructors, but the runtime still runs it before any of them,
    /// so their guards see the flag set.
    /// </summary>
    static SoGLShapeHintsElement()
    {
      classInitialized = true;
      // SoNetBase's type initializer is forced to complete before the native init call.
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Returns class type stack index for this element class.
    /// See \b SbName class documentation
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Obsolete]
    public new static int GetClassStackIndex()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Static native lookup of this class's stack index.
      return Dummy.SoGLShapeHintsElement_GetClassStackIndex();
    }
  }

  /// <summary>
  /// Viewport region element wrapper whose only extra instance member is the one-argument SetElt.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never), Obsolete("See documentation for more details")]
  public class SoGLViewportRegionElement : SoViewportRegionElement
  {
    /// <summary>
    /// Per-class flag, set at the start of the static constructor.
    /// </summary>
    static new bool classInitialized;
    new static void NativeDerivedClassInit()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Native setup for this class, run once from the static constructor.
      Dummy.SoGLViewportRegionElement_SoGLViewportRegionElement();
    }

    /// <summary>
    /// Forwards the command to the base. The guard throws if the static flag is unset.
    /// </summary>
    protected internal SoGLViewportRegionElement(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Wraps the native object at obj. The base is built with Constructing whatever c is.
    /// </summary>
    protected internal unsafe SoGLViewportRegionElement(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoGLViewportRegionElement* objConverted = (global::SoGLViewportRegionElement*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        // Runs after the handle is stored.
        InitializeManagedFields();
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never), Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
    public new void SetElt(SbViewportRegion vpReg)
    {
      // Delegates to the two-argument overload with true as its second argument, so both SetElt
      // forms share one path.
      SetElt(vpReg, true);
    }

    static SoGLViewportRegionElement()
    {
      // The flag is set before NativeDerivedClassInit, which checks it.
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never), Obsolete]
    public new static int GetClassStackIndex()
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Static native lookup of the class stack index.
      return Dummy.SoGLViewportRegionElement_GetClassStackIndex();
    }
  }
}
namespace IXLAVIK.Inventor.Components.Stereo
{
  /// <summary>
  /// @VEXT@ Stereo rendering performed by overlaying left and right eye
  /// images using distinct color channels.
  /// </summary>
  public class SoAnaglyphStereo : SoBaseStereo
  {
    /// <summary>
    /// Static-construction flag for this stereo class. The constructors check it, and the static
    /// constructor sets it.
    /// </summary>
    static bool classInitialized;
    /// <summary>
    /// User defined constructor form, should be used to instantiate user defined classes for Inventor extension
    /// </summary>
    public SoAnaglyphStereo() : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Creates the native object and stores its handle before InitializeManagedFields runs. null
      // is passed as the viewer argument.
      CommonConstructor(null);
      InitializeManagedFields();
    }

    /// <summary>
    /// C++ protected constructor
    /// </summary>
    protected internal SoAnaglyphStereo(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Wraps an existing native pointer instead of creating a new native object. This is the path
    /// to use when the native side already owns an instance.
    /// </summary>
    protected internal unsafe SoAnaglyphStereo(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoAnaglyphStereo* objConverted = (global::SoAnaglyphStereo*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        InitializeManagedFields();
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe void SetColorFilter(IXLAVIK.Inventor.Components.Stereo.SoAnaglyphStereo.ColorFilters filter)
    {
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        ptrToNativeInstance = UnmanagedHandle;
        // The managed enum is cast to the native enum by numeric value, so RED_CYAN 0,
        // GREEN_MAGENTA 1 and BLUE_YELLOW 2 must line up with the native ordering.
        Dummy.SoAnaglyphStereo_SetColorFilter_AAA(((global::SoAnaglyphStereo*)ptrToNativeInstance.ToPointer()), (global::SoAnaglyphStereo.ColorFilter)filter);
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe IXLAVIK.Inventor.Components.Stereo.SoAnaglyphStereo.ColorFilters GetColorFilter()
    {
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        ptrToNativeInstance = UnmanagedHandle;
        // The native int is cast back to ColorFilters unchecked. A native value of 1 reads as
        // GREEN_MAGENTA, and a value outside 0 to 2 is still returned as an unnamed enum value.
        return (ColorFilters)Dummy.SoAnaglyphStereo_GetColorFilter_AAA(((global::SoAnaglyphStereo*)ptrToNativeInstance.ToPointer()));
      }
    }

    /// <summary>
    /// The members take their values from their order, starting at 0. Reordering or inserting
    /// members changes what SetColorFilter sends and how GetColorFilter reads the result.
    /// </summary>
    public enum ColorFilters : int
    {
      RED_CYAN,
      GREEN_MAGENTA,
      BLUE_YELLOW,
    }

    static SoAnaglyphStereo()
    {
      // Set before the other two steps, matching the element classes. The stereo classes call
      // CheckInit here instead of NativeDerivedClassInit.
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Module-level initialization check run once when this type is first used, after SoNetBase's
      // static constructor.
      InventorWinModulePrivateInitializer.CheckInit();
    }



      /// <summary>
      /// Makes the native stereo view of this class (the viewer, when given, is set on it later).
      /// </summary>
      private unsafe void CommonConstructor(SoStereoViewer stereoViewer)
      {
        // Creates the native object by its class-name string and stores the returned pointer as
        // this wrapper's handle. The name must match the native type that the other members cast
        // this handle to.
        SetUnmanagedHandle(new IntPtr(global::Module1.NewNativeObject("SoAnaglyphStereo")));
      }
  }

  /// <summary>
  /// @VEXT @ Performs stereo rendering in a half-screen mode.
  /// In the over and under mode, the
  /// left view is rendered in the top half of the window and the right
  /// view is rendered in the bottom half. In the side by side mode, the
  /// left view is rendered in the left half of the window and the right
  /// view is rendered in the right half.
  /// </summary>
  public class SoHalfScreenStereo : SoBaseStereo
  {
    /// <summary>
    /// Static-construction flag for this class, checked by every instance constructor.
    /// </summary>
    static bool classInitialized;
    /// <summary>
    /// User defined constructor form, should be used to instantiate user defined classes for Inventor extension
    /// </summary>
    public SoHalfScreenStereo() : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Creates the native half-screen object first, then initializes the managed fields against
      // its handle.
      CommonConstructor(null);
      InitializeManagedFields();
    }

    /// <summary>
    /// C++ protected constructor
    /// </summary>
    protected internal SoHalfScreenStereo(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Adopts an existing native pointer. The base gets Constructing, and c is not passed on.
    /// </summary>
    protected internal unsafe SoHalfScreenStereo(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoHalfScreenStereo* objConverted = (global::SoHalfScreenStereo*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        InitializeManagedFields();
      }
    }

    static SoHalfScreenStereo()
    {
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Module-level init check, run after SoNetBase's static constructor.
      InventorWinModulePrivateInitializer.CheckInit();
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe void SetHalfScreenMode(IXLAVIK.Inventor.Components.Stereo.SoHalfScreenStereo.HalfScreenModes mode)
    {
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        ptrToNativeInstance = UnmanagedHandle;
        // Sends the mode by numeric value: OVERUNDER_FILL 0, OVERUNDER 1, SIDEBYSIDE_FILL 2,
        // SIDEBYSIDE 3.
        Dummy.SoHalfScreenStereo_SetHalfScreenMode_AAA(((global::SoHalfScreenStereo*)ptrToNativeInstance.ToPointer()), (global::SoHalfScreenStereo.HalfScreenMode)mode);
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe IXLAVIK.Inventor.Components.Stereo.SoHalfScreenStereo.HalfScreenModes GetHalfScreenMode()
    {
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        ptrToNativeInstance = UnmanagedHandle;
        // The native int is cast back to HalfScreenModes with no range check. For example, 3 reads
        // as SIDEBYSIDE.
        return (HalfScreenModes)Dummy.SoHalfScreenStereo_GetHalfScreenMode_AAA(((global::SoHalfScreenStereo*)ptrToNativeInstance.ToPointer()));
      }
    }

    /// <summary>
    /// The values follow declaration order from 0, and that order must stay in step with the native
    /// enum used in the casts above.
    /// </summary>
    public enum HalfScreenModes : int
    {
      OVERUNDER_FILL,
      OVERUNDER,
      SIDEBYSIDE_FILL,
      SIDEBYSIDE,
    }


      /// <summary>
      /// Makes the native stereo view of this class (the viewer, when given, is set on it later).
      /// </summary>
      private unsafe void CommonConstructor(SoStereoViewer stereoViewer)
      {
        // The class-name string picks which native type is created. The resulting pointer becomes
        // this wrapper's handle.
        SetUnmanagedHandle(new IntPtr(global::Module1.NewNativeObject("SoHalfScreenStereo")));
      }
  }

  /// <summary>
  /// @VEXT @ Stereo rendering interlaced by rows or columns of pixels.
  ///
  /// In the vertical mode, the left and right images are rendered by columns
  /// of pixels. In the horizontal mode, the rendering is done by rows of
  /// pixels.
  /// </summary>
  public class SoInterlacedStereo : SoBaseStereo
  {
    /// <summary>
    /// Static-construction flag for the interlaced stereo wrapper.
    /// </summary>
    static bool classInitialized;
    /// <summary>
    /// User defined constructor form, should be used to instantiate user defined classes for Inventor extension
    /// </summary>
    public SoInterlacedStereo() : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // The native object is created and its handle stored before managed field setup.
      CommonConstructor(null);
      InitializeManagedFields();
    }

    /// <summary>
    /// Wraps an existing native pointer, always passing Constructing to the base.
    /// </summary>
    protected internal unsafe SoInterlacedStereo(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoInterlacedStereo* objConverted = (global::SoInterlacedStereo*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        InitializeManagedFields();
      }
    }

    /// <summary>
    /// C++ protected constructor
    /// </summary>
    protected internal SoInterlacedStereo(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe void SetFastInterlacing([MarshalAs(UnmanagedType.U1)] bool fast)
    {
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        int __fast__;
        if (fast == false)
          __fast__ = 0;
        else
          __fast__ = 1;
        // false sends 0 and true sends 1 to the native setter.
        int fastConvertedNative = __fast__;
        ptrToNativeInstance = UnmanagedHandle;
        Dummy.SoInterlacedStereo_SetFastInterlacing(((global::SoInterlacedStereo*)ptrToNativeInstance.ToPointer()), (int)fastConvertedNative);
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public void SetFastInterlacing()
    {
      // The parameterless form is the same as SetFastInterlacing(true).
      SetFastInterlacing(true);
    }

    static SoInterlacedStereo()
    {
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Module-level init check, run once when the type is first used.
      InventorWinModulePrivateInitializer.CheckInit();
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe void SetInterlacedMode(IXLAVIK.Inventor.Components.Stereo.SoInterlacedStereo.InterlacedModes mode)
    {
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        ptrToNativeInstance = UnmanagedHandle;
        // InterlacedModes is cast by value: HORIZONTAL 0, VERTICAL 1.
        Dummy.SoInterlacedStereo_SetInterlacedMode_AAA(((global::SoInterlacedStereo*)ptrToNativeInstance.ToPointer()), (global::SoInterlacedStereo.InterlacedMode)mode);
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe IXLAVIK.Inventor.Components.Stereo.SoInterlacedStereo.InterlacedModes GetInterlacedMode()
    {
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        ptrToNativeInstance = UnmanagedHandle;
        // Casts the native int back to InterlacedModes without validating it.
        return (InterlacedModes)Dummy.SoInterlacedStereo_GetInterlacedMode_AAA(((global::SoInterlacedStereo*)ptrToNativeInstance.ToPointer()));
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsFastInterlacing()
    {
      bool __result__;
      System.IntPtr ptrToNativeInstance;
      int __ret;
      ptrToNativeInstance = UnmanagedHandle;
      // The native getter returns an int, not a bool.
      __ret = Dummy.SoInterlacedStereo_IsFastInterlacing(((global::SoInterlacedStereo*)ptrToNativeInstance.ToPointer()));
      // Only 0 maps to false, and any other value maps to true. For example, a native 2 reads as
      // true.
      if (__ret == 0)
        __result__ = false;
      else
        __result__ = true;
      return (bool)__result__;
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    public unsafe void SetScreenInterlacing([MarshalAs(UnmanagedType.U1)] bool screen)
    {
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        int __screen__;
        if (screen == false)
          __screen__ = 0;
        else
          __screen__ = 1;
        // Same 0/1 mapping as the fast-interlacing setter.
        int screenConvertedNative = __screen__;
        ptrToNativeInstance = UnmanagedHandle;
        Dummy.SoInterlacedStereo_SetScreenInterlacing(((global::SoInterlacedStereo*)ptrToNativeInstance.ToPointer()), (int)screenConvertedNative);
      }
    }

    /// <summary>
    /// see documentation for details
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsScreenInterlacing()
    {
      bool __result__;
      System.IntPtr ptrToNativeInstance;
      int __ret;
      ptrToNativeInstance = UnmanagedHandle;
      __ret = Dummy.SoInterlacedStereo_IsScreenInterlacing(((global::SoInterlacedStereo*)ptrToNativeInstance.ToPointer()));
      // 0 gives false and every nonzero value gives true, matching IsFastInterlacing.
      if (__ret == 0)
        __result__ = false;
      else
        __result__ = true;
      return (bool)__result__;
    }

    /// <summary>
    /// HORIZONTAL is 0 and VERTICAL is 1 by declaration order. Both setter and getter depend on
    /// this matching the native enum.
    /// </summary>
    public enum InterlacedModes : int
    {
      HORIZONTAL,
      VERTICAL,
    }



      /// <summary>
      /// Makes the native stereo view of this class (the viewer, when given, is set on it later).
      /// </summary>
      private unsafe void CommonConstructor(SoStereoViewer stereoViewer)
      {
        // Creates the native interlaced object by name and stores its pointer as the handle.
        SetUnmanagedHandle(new IntPtr(global::Module1.NewNativeObject("SoInterlacedStereo")));
      }
  }

  /// <summary>
  /// @VEXT @ Stereo rendering indicating mono mode.
  /// </summary>
  public class SoNoStereoView : SoBaseStereo
  {
    /// <summary>
    /// Static-construction flag for the mono view wrapper.
    /// </summary>
    static bool classInitialized;
    /// <summary>
    /// User defined constructor form, should be used to instantiate user defined classes for Inventor extension
    /// </summary>
    public SoNoStereoView() : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Creates the native object before InitializeManagedFields, the same order as the other
      // stereo classes.
      CommonConstructor(null);
      InitializeManagedFields();
    }

    /// <summary>
    /// C++ protected constructor
    /// </summary>
    protected internal SoNoStereoView(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Wraps an existing native pointer. The c argument is not used for the base call.
    /// </summary>
    protected internal unsafe SoNoStereoView(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoNoStereoView* objConverted = (global::SoNoStereoView*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        InitializeManagedFields();
      }
    }

    static SoNoStereoView()
    {
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Module-level init check after SoNetBase's type initializer.
      InventorWinModulePrivateInitializer.CheckInit();
    }


      /// <summary>
      /// Makes the native stereo view of this class (the viewer, when given, is set on it later).
      /// </summary>
      private unsafe void CommonConstructor(SoStereoViewer stereoViewer)
      {
        // The name string selects the native type to create, and its pointer becomes this
        // wrapper's handle.
        SetUnmanagedHandle(new IntPtr(global::Module1.NewNativeObject("SoNoStereoView")));
      }
  }

  /// <summary>
  /// @VEXT @ Passive stereo rendering.
  /// </summary>
  public class SoPassiveStereo : SoBaseStereo
  {
    /// <summary>
    /// Static-construction flag for the passive stereo wrapper.
    /// </summary>
    static bool classInitialized;
    /// <summary>
    /// User defined constructor form, should be used to instantiate user defined classes for Inventor extension
    /// </summary>
    public SoPassiveStereo() : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // The native object exists and its handle is set before managed field setup.
      CommonConstructor(null);
      InitializeManagedFields();
    }

    /// <summary>
    /// C++ protected constructor
    /// </summary>
    protected internal SoPassiveStereo(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Adopts the given native pointer, with Constructing passed to the base.
    /// </summary>
    protected internal unsafe SoPassiveStereo(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoPassiveStereo* objConverted = (global::SoPassiveStereo*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        InitializeManagedFields();
      }
    }

    static SoPassiveStereo()
    {
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Runs the module-level check once this type is first touched.
      InventorWinModulePrivateInitializer.CheckInit();
    }


      /// <summary>
      /// Makes the native stereo view of this class (the viewer, when given, is set on it later).
      /// </summary>
      private unsafe void CommonConstructor(SoStereoViewer stereoViewer)
      {
        // Creates the native passive stereo object by name and keeps its pointer as the handle.
        SetUnmanagedHandle(new IntPtr(global::Module1.NewNativeObject("SoPassiveStereo")));
      }
  }

  /// <summary>
  /// @VEXT @ Provides stereo rendering without modification.
  /// </summary>
  public class SoRawStereo : SoBaseStereo
  {
    /// <summary>
    /// Static-construction flag for the raw stereo wrapper.
    /// </summary>
    static bool classInitialized;
    /// <summary>
    /// User defined constructor form, should be used to instantiate user defined classes for Inventor extension
    /// </summary>
    public SoRawStereo() : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      // Native creation comes first, then managed field setup.
      CommonConstructor(null);
      InitializeManagedFields();
    }

    /// <summary>
    /// C++ protected constructor
    /// </summary>
    protected internal SoRawStereo(SoNetBase.ConstructorCommand c) : base(c) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    /// <summary>
    /// Wraps an existing native pointer rather than creating one, always passing Constructing to
    /// the base.
    /// </summary>
    protected internal unsafe SoRawStereo(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Constructing) 
    {
      if (!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      unsafe
      {
        System.IntPtr ptrToNativeInstance;
        global::SoRawStereo* objConverted = (global::SoRawStereo*)obj.ToPointer();
        ptrToNativeInstance = new IntPtr(objConverted);
        SetUnmanagedHandle(ptrToNativeInstance);
        InitializeManagedFields();
      }
    }

    static SoRawStereo()
    {
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      // Module-level init check, run after SoNetBase's static constructor.
      InventorWinModulePrivateInitializer.CheckInit();
    }


      /// <summary>
      /// Makes the native stereo view of this class (the viewer, when given, is set on it later).
      /// </summary>
      private unsafe void CommonConstructor(SoStereoViewer stereoViewer)
      {
        // Creates the native raw stereo object by name and stores its pointer as this wrapper's
        // handle.
        SetUnmanagedHandle(new IntPtr(global::Module1.NewNativeObject("SoRawStereo")));
      }
  }
}
