namespace IXLAVIK.VolumeViz.Nodes;

/// <summary>
/// Open Inventor class used to show faces of a volume using indexed vertices.
/// </summary>
public partial class SoVolumeIndexedFaceSet : IXLAVIK.Inventor.Nodes.SoIndexedFaceSet
{
    /// <summary>
    /// <b>Obsolete since Open Inventor 9.0.0.0.  Use the enumeration SoVolumeShape::Interpolation.  </b>
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("Obsolete since Open Inventor 9.0.0.0. Use the enumeration SoVolumeShape::Interpolation.")]
    public enum Interpolations
    {
        /// <summary>
        /// Nearest interpolation
        /// </summary>
        NEAREST = (int)0,
        /// <summary>
        /// Linear interpolation
        /// </summary>
        LINEAR = (int)1,
    }

    /// <summary>
    /// Backing field for interpolation; it and the other m_ fields are filled by
    /// InitializeManagedFields.
    /// </summary>
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations> m_interpolation;
    /// <summary>
    /// Enables or disables clipping on the geometry.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFBool clipGeometry
    {
        get
        {
            // Each getter throws once disposed instead of returning a field bound to a released
            // native node.
            if (HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");
            return m_clipGeometry;
        }
    }
    /// <summary>
    /// An offset applied to the geometry.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFFloat offset
    {
        get
        {
            if (HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");
            return m_offset;
        }
    }
    /// <summary>
    /// The interpolation used.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations> interpolation
    {
        get
        {
            if (HasDispose)
               throw new System.ObjectDisposedException("Object already disposed.");
            return m_interpolation;
        }
    }

    /// <summary>
    /// Set first in the static constructor; constructors and NativeDerivedClassInit throw while it
    /// is false.
    /// </summary>
    private static bool classInitialized;
    private IXLAVIK.Inventor.Fields.SoSFBool m_clipGeometry;
    private IXLAVIK.Inventor.Fields.SoSFFloat m_offset;

    private static void NativeDerivedClassInit()
    {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");
        Module1.pey();
    }

    /// <summary>
    /// The coordinate index of vertex index.
    /// </summary>
    protected virtual int GetIndexCoord(int index)
    {
      return SoVolumeGeometryHelper.GetIndexCoord(this, index);
    }

    /// <summary>
    /// Renders the shape's geometry.
    /// </summary>
    protected virtual void ShapeRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
    {
      SoVolumeGeometryHelper.ShapeRender(this, action);
    }

    /// <summary>
    /// The number of vertices of the shape in this state.
    /// </summary>
    protected virtual int GetNumVertices(IXLAVIK.Inventor.Misc.SoState state)
    {
      return SoVolumeGeometryHelper.GetNumVertices(this, state);
    }

    /// <summary>
    /// The bounding box and center of the shape.
    /// </summary>
    protected virtual void GetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbBox3f box, out IXLAVIK.Inventor.SbVec3f center)
    {
      SoVolumeGeometryHelper.GetBBox(this, action, out box, out center);
    }

    /// <summary>
    /// The bounding box and center of the shape, in double precision.
    /// </summary>
    protected virtual void GetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbXfBox3d box, out IXLAVIK.Inventor.SbVec3d center)
    {
      SoVolumeGeometryHelper.GetBBox(this, action, out box, out center);
    }

    /// <summary>
    /// Generates the shape's primitives for the action.
    /// </summary>
    protected virtual void ShapeGeneratePrimitives(IXLAVIK.Inventor.Actions.SoAction action)
    {
      SoVolumeGeometryHelper.ShapeGeneratePrimitives(this, action);
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    internal int CallGetIndexCoord(int index)
    {
        int returnValue = GetIndexCoord(index);
        return returnValue;
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    internal void CallShapeRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
    {
        ShapeRender(action);
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    internal int CallGetNumVertices(IXLAVIK.Inventor.Misc.SoState state)
    {
        int returnValue = GetNumVertices(state);
        return returnValue;
    }


    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    internal void CallGetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbXfBox3d box, out IXLAVIK.Inventor.SbVec3d center)
    {
        GetBBox(action, out box, out center);
    }
    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    internal void CallGetBBox(IXLAVIK.Inventor.Actions.SoAction action, out IXLAVIK.Inventor.SbBox3f box, out IXLAVIK.Inventor.SbVec3f center)
    {
        GetBBox(action, out box, out center);
    }

    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    internal void CallShapeGeneratePrimitives(IXLAVIK.Inventor.Actions.SoAction action)
    {
        ShapeGeneratePrimitives(action);
    }


    /// <summary>
    /// <b>For Internal Use Only.</b>
    /// </summary>
    protected internal SoVolumeIndexedFaceSet(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        // Stays false unless the body completes, so the finally block disposes a partly built
        // wrapper.
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");

            isInitialized = true;
        }
        finally
        {
            // If not already disposed, dispose if constructor didn't complete normally
            if (!isInitialized)
                Dispose(true);
        }
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    protected internal SoVolumeIndexedFaceSet(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
            base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
    {
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
            unsafe
            {
                global::SoVolumeIndexedFaceSet* ptr = (global::SoVolumeIndexedFaceSet*)obj.ToPointer();
                System.IntPtr myHandle = new System.IntPtr(ptr);
                // Wraps the existing native node through the two-argument SetUnmanagedHandle
                // overload.
                SetUnmanagedHandle(myHandle, true);
            }
            // Must follow SetUnmanagedHandle so the fields bind to the native node.
            InitializeManagedFields();

            isInitialized = true;
        }
        finally
        {
            // If not already disposed, dispose if constructor didn't complete normally
            if (!isInitialized)
                Dispose(true);
        }
    }

    protected new unsafe void InitializeManagedFields()
    {
        m_interpolation = new IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_clipGeometry = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "clipGeometry")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_offset = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offset")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }

    public unsafe SoVolumeIndexedFaceSet() : this(new System.IntPtr(global::Module1.NewNativeObject("SoVolumeIndexedFaceSet")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }


    /// <summary>
    /// Constructor.
    /// </summary>
    static SoVolumeIndexedFaceSet()
    {
       classInitialized = true;
       // Forces the base wrapper's static constructor first, so the base native type is registered
       // before this one.
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
       // Must come after the flag is set, because it throws while the flag is false.
       NativeDerivedClassInit();
    }
}
