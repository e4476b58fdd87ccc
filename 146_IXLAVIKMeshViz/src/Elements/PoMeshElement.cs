/*
 * Wraps a native state element that holds a mesh. The three Set overloads take a 3D, 2D or 1D
 * mesh, turn the state, node and mesh into raw handles, and each calls Module1.rur with the mesh
 * pointer typed as PbMesh3D*, PbMesh2D* or PbMesh1D*. The four readers each ask a different
 * Module1 function for the mesh in a state. Each returns null when it gets a null pointer, and
 * otherwise builds its result through a Module1 helper given the wanted managed type. The static
 * constructor and the classInitialized guard follow the same pattern as the other element
 * wrappers.
 */
namespace IXLAVIK.MeshViz.Elements;
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;


public class PoMeshElement : IXLAVIK.Inventor.Elements.SoReplacedElement
{
  private static bool classInitialized;

  private static void NativeDerivedClassInit()
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    Module1.osz();
  }

  protected internal unsafe PoMeshElement(
    nint obj,
    SoNetBase.ConstructorCommand c)
    : base(SoNetBase.ConstructorCommand.DERIVED_CLASS)
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    // The ConstructorCommand c is not used, since DERIVED_CLASS always goes to the base. The
    // native address in obj becomes the handle before InitializeManagedFields is called.
    nint handle = new System.IntPtr((void*) (global::PoMeshElement*) ((System.IntPtr) obj).ToPointer());
    this.SetUnmanagedHandle(handle);
    this.InitializeManagedFields();
  }

  protected internal PoMeshElement(SoNetBase.ConstructorCommand c)
    : base(c)
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
  }

  static PoMeshElement()
  {
    PoMeshElement.classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (SoNetBase).TypeHandle);
    PoMeshElement.NativeDerivedClassInit();
  }

  public static unsafe void Set(
    IXLAVIK.Inventor.Misc.SoState state,
    IXLAVIK.Inventor.Nodes.SoNode node,
    IXLAVIK.MeshViz.Data.PbMesh3D mesh)
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle(state);
    nint nodePtr = SoNetBase.GetUnmanagedHandle(node);
    // The mesh wrapper is kept alive below, with state and node, until rur returns.
    nint meshPtr = SoNetBase.GetUnmanagedHandle(mesh);
    Module1.rur((SoState*) ((System.IntPtr) statePtr).ToPointer(), (SoNode*) ((System.IntPtr) nodePtr).ToPointer(), (PbMesh3D*) ((System.IntPtr) meshPtr).ToPointer());
    System.GC.KeepAlive(state);
    System.GC.KeepAlive(node);
    System.GC.KeepAlive(mesh);
  }

  public static unsafe void Set(
    IXLAVIK.Inventor.Misc.SoState state,
    IXLAVIK.Inventor.Nodes.SoNode node,
    IXLAVIK.MeshViz.Data.PbMesh2D mesh)
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle(state);
    nint nodePtr = SoNetBase.GetUnmanagedHandle(node);
    nint meshPtr = SoNetBase.GetUnmanagedHandle(mesh);
    // This follows the same sequence as the PbMesh3D overload; only the pointer type handed to rur
    // differs, so a 2D mesh goes in as PbMesh2D*.
    Module1.rur((SoState*) ((System.IntPtr) statePtr).ToPointer(), (SoNode*) ((System.IntPtr) nodePtr).ToPointer(), (PbMesh2D*) ((System.IntPtr) meshPtr).ToPointer());
    System.GC.KeepAlive(state);
    System.GC.KeepAlive(node);
    System.GC.KeepAlive(mesh);
  }

  public static unsafe void Set(
    IXLAVIK.Inventor.Misc.SoState state,
    IXLAVIK.Inventor.Nodes.SoNode node,
    IXLAVIK.MeshViz.Data.PbMesh1D mesh)
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle(state);
    nint nodePtr = SoNetBase.GetUnmanagedHandle(node);
    nint meshPtr = SoNetBase.GetUnmanagedHandle(mesh);
    // In the 1D overload the mesh goes to rur as PbMesh1D*, and all three wrappers are again kept
    // alive until the call ends.
    Module1.rur((SoState*) ((System.IntPtr) statePtr).ToPointer(), (SoNode*) ((System.IntPtr) nodePtr).ToPointer(), (PbMesh1D*) ((System.IntPtr) meshPtr).ToPointer());
    System.GC.KeepAlive(state);
    System.GC.KeepAlive(node);
    System.GC.KeepAlive(mesh);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  [Obsolete("")]
  public static int GetClassStackIndex()
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    // The member is hidden from editors and marked obsolete, and it returns whatever Module1.ruq
    // gives.
    return Module1.ruq();
  }

  public static unsafe IXLAVIK.MeshViz.Data.PbMesh2D GetMesh2D(IXLAVIK.Inventor.Misc.SoState state)
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    // This reads through Module1.ruu. GetMesh3D, GetMesh and GetMesh1D differ only in the reader
    // they call (ruv, rus, rut) and the wrapper helper they use (vul, vue, vum).
    PbMesh2D* mesh = Module1.ruu((SoState*) ((System.IntPtr) statePtr).ToPointer());
    System.GC.KeepAlive((object) state);
    // A null pointer from ruu gives null, so callers must be ready for a null result.
    if (mesh == null)
      return null;
    System.Type managedType = typeof (IXLAVIK.MeshViz.Data.PbMesh2D);
    // The pointer and the managed type PbMesh2D go to Module1.mme, and its result is returned as
    // it is.
    return Module1.mme(mesh, managedType);
  }

  public static unsafe IXLAVIK.MeshViz.Data.PbMesh3D GetMesh3D(IXLAVIK.Inventor.Misc.SoState state)
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    PbMesh3D* mesh = Module1.ruv((SoState*) ((System.IntPtr) statePtr).ToPointer());
    System.GC.KeepAlive((object) state);
    if (mesh == null)
      return null;
    System.Type managedType = typeof (IXLAVIK.MeshViz.Data.PbMesh3D);
    return Module1.vul(mesh, managedType);
  }

  public static unsafe IXLAVIK.MeshViz.Data.PbMesh GetMesh(IXLAVIK.Inventor.Misc.SoState state)
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    // This asks for the mesh as the general PbMesh type, so the result is typed PbMesh rather than
    // one of the 1D, 2D or 3D types.
    PbMesh* mesh = Module1.rus((SoState*) ((System.IntPtr) statePtr).ToPointer());
    System.GC.KeepAlive((object) state);
    if (mesh == null)
      return null;
    System.Type managedType = typeof (IXLAVIK.MeshViz.Data.PbMesh);
    return Module1.vue(mesh, managedType);
  }

  public static unsafe IXLAVIK.MeshViz.Data.PbMesh1D GetMesh1D(IXLAVIK.Inventor.Misc.SoState state)
  {
    if (!PoMeshElement.classInitialized)
      throw new Exception("Unexpected behavior of static constructors.");
    nint statePtr = SoNetBase.GetUnmanagedHandle((SoNetBase) state);
    PbMesh1D* mesh = Module1.rut((SoState*) ((System.IntPtr) statePtr).ToPointer());
    System.GC.KeepAlive((object) state);
    if (mesh == null)
      return null;
    System.Type managedType = typeof (IXLAVIK.MeshViz.Data.PbMesh1D);
    return Module1.vum(mesh, managedType);
  }
}
