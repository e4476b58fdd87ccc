/*
 * Wraps an unmanaged engine object with an image input inImage, the settings computeMode,
 * neighborhood3d and regionalOperator, and an output outBinaryImage. It also declares
 * RegionalOperators, the enum that types the regionalOperator field. The static constructor sets
 * classInitialized, runs SoNetBase's type initializer and then the native class setup. The
 * pointer-taking constructor stores the handle, then InitializeManagedFields builds each wrapper
 * from it, and every getter throws ObjectDisposedException after disposal.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations
{
public partial class SoRegionalExtremaProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
    /// <summary>
    /// No explicit values are given, so MINIMA is 0 and MAXIMA is 1; reordering the members would
    /// change the numbers that the regionalOperator field holds.
    /// </summary>
    public enum RegionalOperators
    {
      MINIMA,
      MAXIMA
    }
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
    public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> c = this.m_neighborhood3d;
            return c;
        }
    }
    /// <summary>
    /// Returns the wrapper typed with this class's own RegionalOperators enum, unlike computeMode
    /// and neighborhood3d, which use enums from the base class.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations.SoRegionalExtremaProcessing.RegionalOperators> regionalOperator
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations.SoRegionalExtremaProcessing.RegionalOperators> c = this.m_regionalOperator;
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
    /// <summary>
    /// The output wrapper, built from this engine and the name outBinaryImage rather than from an
    /// addField pointer like the inputs.
    /// </summary>
    public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outBinaryImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> c = this.m_outBinaryImage;
            return c;
        }
    }
    /// <summary>
    /// The check passes when called from the static constructor, which has already set
    /// classInitialized; then NativeModule sets up the unmanaged class.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
        if (!SoRegionalExtremaProcessing.classInitialized)
        {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        NativeModule.InitRegionalExtremaProcessingClass();
    }
    /// <summary>
    /// c is not forwarded; the base receives DERIVED_CLASS. For example, if wrapping
    /// regionalOperator threw, flag would still be false and the finally block would call
    /// Dispose(true) on the object with its handle already set.
    /// </summary>
    protected internal SoRegionalExtremaProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DERIVED_CLASS)
    {
        bool flag = false;
        try
        {
            if (SoRegionalExtremaProcessing.classInitialized)
            {
                unsafe
                {
                    // The cast keeps obj's address; storing it here is required because
                    // InitializeManagedFields reads UnmanagedHandle for every input.
                    global::SoRegionalExtremaProcessing* ptr = (global::SoRegionalExtremaProcessing*)obj.ToPointer();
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
    /// Hides the base method with new. inImage is bound first, then outBinaryImage is built from
    /// this engine and its name; computeMode, neighborhood3d and regionalOperator wrap the pointers
    /// SoFieldContainer_addField returns for the handle and each name. The base version runs last.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_inImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_outBinaryImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outBinaryImage");
        m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_regionalOperator = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations.SoRegionalExtremaProcessing.RegionalOperators>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "regionalOperator")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }
    /// <summary>
    /// The flag is set first so NativeDerivedClassInit passes its check, and SoNetBase is
    /// initialized before the native setup.
    /// </summary>
    static SoRegionalExtremaProcessing()
    {
        SoRegionalExtremaProcessing.classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        SoRegionalExtremaProcessing.NativeDerivedClassInit();
    }
    /// <summary>
    /// Passes c to the base as is; it confirms the static constructor ran and disposes the object
    /// if not, without setting a handle or building wrappers.
    /// </summary>
    protected internal SoRegionalExtremaProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool flag = false;
        try
        {
            if (SoRegionalExtremaProcessing.classInitialized)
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
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
    private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outBinaryImage;
    /// <summary>
    /// Shared by all instances and set only once, in the static constructor.
    /// </summary>
    private static bool classInitialized;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
    /// <summary>
    /// Assigned in InitializeManagedFields and returned by regionalOperator.
    /// </summary>
    private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations.SoRegionalExtremaProcessing.RegionalOperators> m_regionalOperator;
}
}
