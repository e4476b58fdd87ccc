namespace IXLAVIK.VolumeViz.Nodes;

/// <summary>
/// Open Inventor class used to show faces of a volume using vertices.
/// </summary>
public partial class SoVolumeFaceSet : IXLAVIK.Inventor.Nodes.SoFaceSet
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
    /// Backing field for the interpolation property; it and the other m_ fields are filled by
    /// InitializeManagedFields.
    /// </summary>
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations> m_interpolation;
    /// <summary>
    /// Enables or disables clipping on the geometry.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFBool clipGeometry
    {
        // Every field getter throws ObjectDisposedException once the wrapper is disposed, rather
        // than returning a field tied to a released native node.
        get
        {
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
        Module1.owi();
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
    protected internal SoVolumeFaceSet(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        // Stays false unless the body completes, so the finally block disposes a half-built
        // wrapper instead of leaving it for the finalizer.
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
    protected internal SoVolumeFaceSet(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
            base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
    {
        bool isInitialized = false;
        try
        {
            if (!classInitialized)
               throw new System.Exception("Unexpected behavior of static constructors.");
            unsafe
            {
                global::SoVolumeFaceSet* ptr = (global::SoVolumeFaceSet*)obj.ToPointer();
                System.IntPtr myHandle = new System.IntPtr(ptr);
                // The second argument differs from the element wrappers, which call the
                // one-argument overload.
                SetUnmanagedHandle(myHandle, true);
            }
            // Must follow SetUnmanagedHandle; the managed fields are bound to the native node
            // behind the handle.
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


    /// <summary>
    /// Constructor.
    /// </summary>
    static SoVolumeFaceSet()
    {
       classInitialized = true;
       // Runs the base wrapper's static constructor before registering this native class, so the
       // base type is set up first.
       System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
       // Called after the flag is set because it throws while classInitialized is false.
       NativeDerivedClassInit();
    }
}
