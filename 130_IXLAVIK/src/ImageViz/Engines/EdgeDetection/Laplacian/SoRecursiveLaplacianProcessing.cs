/*
 * Wraps an unmanaged engine object so managed code can reach its inputs inImage, spreadValue and
 * computeMode, and its output outImage, through field wrapper objects. The static constructor
 * marks the class initialized, runs SoNetBase's type initializer and then the native class setup,
 * all before any instance is built. The pointer-taking constructor binds the unmanaged handle
 * first and only then builds the wrappers in InitializeManagedFields, since each one is looked up
 * through that handle. Every public getter throws ObjectDisposedException once HasDispose is set
 * and otherwise returns the wrapper held in its private field.
 */
namespace IXLAVIK.ImageViz.Engines.EdgeDetection.Laplacian
{
public partial class SoRecursiveLaplacianProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
    /// <summary>
    /// Hands back the same wrapper on each call, the one assigned in InitializeManagedFields; the
    /// other three getters follow the same disposal check.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> computeMode
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> c = this.m_computeMode;
            return c;
        }
    }
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inImage;
            return c;
        }
    }
    public IXLAVIK.Inventor.Fields.SoSFInt32 spreadValue
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.Inventor.Fields.SoSFInt32 c = this.m_spreadValue;
            return c;
        }
    }
    public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> c = this.m_outImage;
            return c;
        }
    }
    private static void NativeDerivedClassInit()
    {
        if (!SoRecursiveLaplacianProcessing.classInitialized)
        {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        NativeModule.InitRecursiveLaplacianProcessingClass();
    }
    /// <summary>
    /// The c argument is not passed on: the base always receives DERIVED_CLASS and the handle comes
    /// from obj. flag turns true only after the handle and all wrappers are set, so if
    /// InitializeManagedFields throws after SetUnmanagedHandle succeeded, the finally block calls
    /// Dispose(true) on the partly built object.
    /// </summary>
    protected internal SoRecursiveLaplacianProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DERIVED_CLASS)
    {
        bool flag = false;
        try
        {
            if (SoRecursiveLaplacianProcessing.classInitialized)
            {
                unsafe
                {
                    // Casting to the unmanaged type and back leaves the address unchanged; the
                    // handle must be set here because InitializeManagedFields reads
                    // UnmanagedHandle.
                    global::SoRecursiveLaplacianProcessing* ptr = (global::SoRecursiveLaplacianProcessing*)obj.ToPointer();
                    System.IntPtr addr = new System.IntPtr((void*)ptr);
                    base.SetUnmanagedHandle(addr, true);
                }
                base.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                flag = true;
            }
            else
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        finally
        {
            if (!flag)
            {
                base.Dispose(true);
            }
        }
    }

    /// <summary>
    /// Declared new, so it hides the base method instead of overriding it. The output wrapper is
    /// made from this engine and its name; each input passes the unmanaged handle and its field
    /// name to SoFieldContainer_addField and wraps the returned pointer with CreateFromInstance.
    /// The base call runs last, once this class's wrappers exist.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_outImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
        m_spreadValue = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "spreadValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }
    /// <summary>
    /// classInitialized must be set before NativeDerivedClassInit, which throws while it is false.
    /// </summary>
    static SoRecursiveLaplacianProcessing()
    {
        SoRecursiveLaplacianProcessing.classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        SoRecursiveLaplacianProcessing.NativeDerivedClassInit();
    }
    /// <summary>
    /// Forwards c to the base unchanged and only confirms that the static constructor ran; it sets
    /// no handle and builds no wrappers itself.
    /// </summary>
    protected internal SoRecursiveLaplacianProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool flag = false;
        try
        {
            if (SoRecursiveLaplacianProcessing.classInitialized)
            {
                flag = true;
            }
            else
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        finally
        {
            if (!flag)
            {
                base.Dispose(true);
            }
        }
    }
    private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
    private static bool classInitialized;
    private IXLAVIK.Inventor.Fields.SoSFInt32 m_spreadValue;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
}
}
