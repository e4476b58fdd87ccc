/*
 * Wraps a native buffered-shape node so managed code can reach its vertex, normal, color,
 * texture-coordinate and index buffer settings as field objects, and call a few of its native
 * queries. When a native pointer is adopted, InitializeManagedFields creates one managed wrapper
 * per named native field, and every property getter hands back that same wrapper after checking
 * that the node is not disposed. A static constructor sets classInitialized, forces SoNetBase's
 * static setup and then calls Module1.brhe. Both constructors refuse to run unless that flag is
 * set, and they dispose the half-built wrapper if they fail. The protected native queries keep
 * their managed arguments alive with GC.KeepAlive until each call returns.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;

  public partial class SoBufferedShape : IXLAVIK.Inventor.Nodes.SoShape
  {
    /// <summary>
    /// Values are implicit and sequential, from POINTS = 0 to POLYGON = 9, and shapeType stores
    /// these integers. Inserting or reordering members therefore changes what an existing stored
    /// value means.
    /// </summary>
    public enum Types
    {
      POINTS,
      LINE_STRIP,
      LINE_LOOP,
      LINES,
      TRIANGLE_STRIP,
      TRIANGLE_FAN,
      TRIANGLES,
      QUAD_STRIP,
      QUADS,
      POLYGON,
    }

    /// <summary>
    /// STATIC is 0 and DYNAMIC is 1; these are the integers the shapeUsage field stores.
    /// </summary>
    public enum Usages
    {
      STATIC,
      DYNAMIC,
    }

    /// <summary>
    /// Set as the first step of the static constructor. Both constructors and
    /// NativeDerivedClassInit check it and throw if it is still false.
    /// </summary>
    private static bool classInitialized;
    /// <summary>
    /// Each m_ member holds the managed wrapper for the native field whose name is the member name
    /// without the prefix. Every one of them is null until InitializeManagedFields has run.
    /// </summary>
    private SoSFEnum<SbDataType.DataTypes> m_colorComponentsType;
    private SoSFInt32 m_colorStride;
    private SoSFInt32 m_colorOffset;
    private SoSFBufferObject m_colorBuffer;
    private SoSFBufferObject m_indexBuffer;
    private SoSFEnum<SbDataType.DataTypes> m_indexType;
    private SoSFInt32 m_indexOffset;
    /// <summary>
    /// The texture-coordinate settings are multi-value SoMF fields, holding a list of values each.
    /// The color, normal and vertex settings are single-value SoSF fields.
    /// </summary>
    private SoMFInt32 m_texCoordsOffset;
    private SoMFInt32 m_texCoordsComponentsCount;
    private SoMFInt32 m_texCoordsStride;
    private SoSFInt32 m_colorComponentsCount;
    private SoMFBufferObject m_texCoordsBuffer;
    private SoMFEnum<SbDataType.DataTypes> m_texCoordsComponentsType;
    private SoSFInt32 m_normalOffset;
    private SoSFEnum<SoBufferedShape.Types> m_shapeType;
    private SoMFInt32 m_numVertices;
    private SoSFBufferObject m_vertexBuffer;
    private SoSFBool m_useNormalsGenerator;
    private SoSFEnum<SoBufferedShape.Usages> m_shapeUsage;
    private SoSFBool m_primitiveRestartEnabled;
    private SoSFInt32 m_primitiveRestartValue;
    private SoSFBufferObject m_normalBuffer;
    private SoSFEnum<SbDataType.DataTypes> m_normalComponentsType;
    /// <summary>
    /// The normal stride, vertex stride and vertex component count are 16-bit short fields. The
    /// color and texture-coordinate strides and counts are 32-bit.
    /// </summary>
    private SoSFShort m_normalStride;
    private SoSFInt32 m_vertexOffset;
    private SoSFShort m_vertexComponentsCount;
    private SoSFEnum<SbDataType.DataTypes> m_vertexComponentsType;
    private SoSFShort m_vertexStride;

    /// <summary>
    /// Marked Advanced so editors hide it from normal member lists. It delegates to the
    /// two-argument overload, passing false as the second argument.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [return: MarshalAs(UnmanagedType.U1)]
    protected bool ShouldGLRender(SoGLRenderAction action)
    {
      return this.ShouldGLRender(action, false);
    }

    /// <summary>
    /// Internal pass-through that lets other code in the assembly reach the protected
    /// ShouldCheckShapeHints. MarshalAs U1 marshals the bool as a single byte for native callers.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal bool CallShouldCheckShapeHints()
    {
      return this.ShouldCheckShapeHints();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    protected unsafe bool ShouldCheckShapeHints()
    {
        // The native call returns an integer, and any nonzero value becomes true.
        bool result = global::Module1.SoBufferedShape_shouldCheckShapeHints((global::SoBufferedShape*)UnmanagedHandle.ToPointer()) != 0;
        // Keeps this wrapper reachable until the native call has returned. Without it, the wrapper
        // could be finalized and its native object released while the raw pointer is still in use.
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Internal pass-through to the protected IsTransparent, with the same one-byte bool
    /// marshalling.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal bool CallIsTransparent(SoState state)
    {
      return this.IsTransparent(state);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    protected unsafe bool IsTransparent(SoState state)
    {
        // state is converted to its native pointer with SoNetBase.GetUnmanagedHandle. As in
        // ShouldCheckShapeHints, a nonzero result means true.
        bool result = global::Module1.SoBufferedShape_isTransparent((global::SoBufferedShape*)UnmanagedHandle.ToPointer(), (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer()) != 0;
        // Both state and this are kept alive past the call, because native code received only
        // their raw pointers.
        GC.KeepAlive(state);
        GC.KeepAlive(this);
        return result;
    }

    /// <summary>
    /// Passes c straight to the base and only verifies static initialization. It does not create
    /// the field wrappers itself, so the m_ members stay null unless InitializeManagedFields is
    /// called later.
    /// </summary>
    protected internal SoBufferedShape(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      // flag becomes true only after every step succeeds. If anything throws first, the finally
      // block disposes the partly built wrapper and the exception still propagates to the caller.
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoBufferedShape.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    /// <summary>
    /// Adopts an existing native node. The base is built with NoCreation rather than c, obj becomes
    /// the unmanaged handle, and then the field wrappers are created. This order is required
    /// because InitializeManagedFields reads UnmanagedHandle.
    /// </summary>
    protected internal unsafe SoBufferedShape(IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.NoCreation)
    {
      bool flag = false;
      try
      {
        if (!IXLAVIK.Inventor.Nodes.SoBufferedShape.classInitialized)
          throw new Exception("Unexpected behavior of static constructors.");
        // Casting through the native type pointer and back to void* leaves the address unchanged.
        this.SetUnmanagedHandle(new IntPtr((void*) (global::SoBufferedShape*) obj.ToPointer()), true);
        // InitializeManagedFields is declared with new rather than override, so this call binds to
        // this class's version, which then chains to the base one.
        this.InitializeManagedFields();
        flag = true;
      }
      finally
      {
        if (!flag)
          this.Dispose(true);
      }
    }

    /// <summary>
    /// Each line passes the native handle and a field name to Module1.SoFieldContainer_addField,
    /// then wraps the returned pointer with CreateFromInstance. The name string is what ties each
    /// wrapper to its native field.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
      m_colorComponentsType = new SoSFEnum<SbDataType.DataTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorComponentsType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_colorStride = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorStride")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_colorOffset = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorOffset")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_colorBuffer = new SoSFBufferObject(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorBuffer")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_indexBuffer = new SoSFBufferObject(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "indexBuffer")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_indexType = new SoSFEnum<SbDataType.DataTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "indexType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_indexOffset = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "indexOffset")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_texCoordsOffset = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "texCoordsOffset")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_texCoordsComponentsCount = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "texCoordsComponentsCount")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_texCoordsStride = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "texCoordsStride")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_colorComponentsCount = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colorComponentsCount")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_texCoordsBuffer = new SoMFBufferObject(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "texCoordsBuffer")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_texCoordsComponentsType = new SoMFEnum<SbDataType.DataTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "texCoordsComponentsType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_normalOffset = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normalOffset")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_shapeType = new SoSFEnum<SoBufferedShape.Types>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shapeType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_numVertices = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numVertices")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_vertexBuffer = new SoSFBufferObject(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertexBuffer")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_useNormalsGenerator = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "useNormalsGenerator")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_shapeUsage = new SoSFEnum<SoBufferedShape.Usages>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shapeUsage")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_primitiveRestartEnabled = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "primitiveRestartEnabled")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_primitiveRestartValue = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "primitiveRestartValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_normalBuffer = new SoSFBufferObject(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normalBuffer")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_normalComponentsType = new SoSFEnum<SbDataType.DataTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normalComponentsType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_normalStride = new SoSFShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "normalStride")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_vertexOffset = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertexOffset")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_vertexComponentsCount = new SoSFShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertexComponentsCount")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_vertexComponentsType = new SoSFEnum<SbDataType.DataTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertexComponentsType")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_vertexStride = new SoSFShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vertexStride")), SoNetBase.ConstructorCommand.CreateFromInstance);
      // Called after this class's fields so that inherited fields are wrapped as well.
      base.InitializeManagedFields();
    }

    /// <summary>
    /// Reached only from the static constructor after classInitialized is set, so the check passes
    /// there. It then calls Module1.brhe.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
      if (!IXLAVIK.Inventor.Nodes.SoBufferedShape.classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      global::Module1.brhe();
    }

    /// <summary>
    /// Order matters here. The flag is set before NativeDerivedClassInit, which would otherwise
    /// throw, and RunClassConstructor makes sure SoNetBase's static constructor has run before the
    /// native call.
    /// </summary>
    static SoBufferedShape()
    {
      IXLAVIK.Inventor.Nodes.SoBufferedShape.classInitialized = true;
      RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      IXLAVIK.Inventor.Nodes.SoBufferedShape.NativeDerivedClassInit();
    }

    /// <summary>
    /// Every getter in this class follows one rule: it throws ObjectDisposedException once
    /// HasDispose is true, and otherwise returns the same wrapper built in InitializeManagedFields.
    /// Changes made through that wrapper therefore act on this node's native field.
    /// </summary>
    public SoSFEnum<SoBufferedShape.Usages> shapeUsage
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_shapeUsage;
      }
    }

    public SoSFBool primitiveRestartEnabled
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_primitiveRestartEnabled;
      }
    }

    /// <summary>
    /// An SoSFInt32 value, paired with the primitiveRestartEnabled bool above.
    /// </summary>
    public SoSFInt32 primitiveRestartValue
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_primitiveRestartValue;
      }
    }

    public SoSFBool useNormalsGenerator
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_useNormalsGenerator;
      }
    }

    public SoSFEnum<SoBufferedShape.Types> shapeType
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_shapeType;
      }
    }

    /// <summary>
    /// A multi-value field, so it can hold several vertex counts instead of one.
    /// </summary>
    public SoMFInt32 numVertices
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_numVertices;
      }
    }

    /// <summary>
    /// One of three single-value buffer fields with companion component-type, stride and offset
    /// fields; the others are normal and color.
    /// </summary>
    public SoSFBufferObject vertexBuffer
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_vertexBuffer;
      }
    }

    public SoSFShort vertexComponentsCount
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_vertexComponentsCount;
      }
    }

    public SoSFEnum<SbDataType.DataTypes> vertexComponentsType
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_vertexComponentsType;
      }
    }

    public SoSFShort vertexStride
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_vertexStride;
      }
    }

    public SoSFInt32 vertexOffset
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_vertexOffset;
      }
    }

    public SoSFBufferObject normalBuffer
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_normalBuffer;
      }
    }

    public SoSFEnum<SbDataType.DataTypes> normalComponentsType
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_normalComponentsType;
      }
    }

    public SoSFShort normalStride
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_normalStride;
      }
    }

    public SoSFInt32 normalOffset
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_normalOffset;
      }
    }

    /// <summary>
    /// The index buffer's element type comes from indexType, and its start from indexOffset, both
    /// below.
    /// </summary>
    public SoSFBufferObject indexBuffer
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_indexBuffer;
      }
    }

    public SoSFEnum<SbDataType.DataTypes> indexType
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_indexType;
      }
    }

    public SoSFInt32 indexOffset
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_indexOffset;
      }
    }

    public SoSFBufferObject colorBuffer
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_colorBuffer;
      }
    }

    public SoSFEnum<SbDataType.DataTypes> colorComponentsType
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_colorComponentsType;
      }
    }

    public SoSFInt32 colorStride
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_colorStride;
      }
    }

    public SoSFInt32 colorOffset
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_colorOffset;
      }
    }

    public SoSFInt32 colorComponentsCount
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_colorComponentsCount;
      }
    }

    /// <summary>
    /// A multi-value buffer field, unlike the single colorBuffer, normalBuffer and vertexBuffer.
    /// </summary>
    public SoMFBufferObject texCoordsBuffer
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_texCoordsBuffer;
      }
    }

    public SoMFEnum<SbDataType.DataTypes> texCoordsComponentsType
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_texCoordsComponentsType;
      }
    }

    public SoMFInt32 texCoordsStride
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_texCoordsStride;
      }
    }

    public SoMFInt32 texCoordsOffset
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_texCoordsOffset;
      }
    }

    /// <summary>
    /// Like the other texCoords properties, this returns a multi-value SoMFInt32 and applies the
    /// same disposed check.
    /// </summary>
    public SoMFInt32 texCoordsComponentsCount
    {
      get
      {
        if (this.HasDispose)
          throw new ObjectDisposedException("Object already disposed.");
        return this.m_texCoordsComponentsCount;
      }
    }
  }
}
