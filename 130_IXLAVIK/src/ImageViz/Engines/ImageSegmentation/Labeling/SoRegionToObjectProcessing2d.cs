/*
 * Wraps an unmanaged engine object with one image input, inRegionImage, and one output,
 * outObjectImage; it has no computeMode field. The static constructor sets classInitialized, runs
 * SoNetBase's type initializer and then the native class setup. The pointer-taking constructor
 * stores the handle first, then InitializeManagedFields builds the two wrappers from it. Both
 * getters throw ObjectDisposedException after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling
{
public partial class SoRegionToObjectProcessing2d : IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inRegionImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inRegionImage;
            return c;
        }
    }
    public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outObjectImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> c = this.m_outObjectImage;
            return c;
        }
    }
    private static void NativeDerivedClassInit()
    {
        if (!SoRegionToObjectProcessing2d.classInitialized)
        {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        NativeModule.InitRegionToObjectProcessing2dClass();
    }
    /// <summary>
    /// The base always receives DERIVED_CLASS rather than c. flag is set only after the handle and
    /// both wrappers exist, so a failure in between leads the finally block to call Dispose(true).
    /// </summary>
    protected internal SoRegionToObjectProcessing2d(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DERIVED_CLASS)
    {
        bool flag = false;
        try
        {
            if (SoRegionToObjectProcessing2d.classInitialized)
            {
                unsafe
                {
                    // The retyped pointer keeps obj's address; it must be stored before
                    // InitializeManagedFields reads UnmanagedHandle.
                    global::SoRegionToObjectProcessing2d* ptr = (global::SoRegionToObjectProcessing2d*)obj.ToPointer();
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
    /// Hides the base method with new. outObjectImage is built from this engine and its name;
    /// inRegionImage wraps the pointer SoFieldContainer_addField returns for the handle and that
    /// name. The base call then completes setup.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_outObjectImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outObjectImage");
        m_inRegionImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inRegionImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }
    /// <summary>
    /// classInitialized must be true before NativeDerivedClassInit runs, or that call throws.
    /// </summary>
    static SoRegionToObjectProcessing2d()
    {
        SoRegionToObjectProcessing2d.classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        SoRegionToObjectProcessing2d.NativeDerivedClassInit();
    }
    /// <summary>
    /// Forwards c to the base; it only checks that the static constructor ran and disposes the
    /// object if it did not.
    /// </summary>
    protected internal SoRegionToObjectProcessing2d(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool flag = false;
        try
        {
            if (SoRegionToObjectProcessing2d.classInitialized)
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
    private static bool classInitialized;
    private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outObjectImage;
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inRegionImage;
}
}
