/*
 * Wraps an unmanaged engine object with two image inputs, inMarkerImage and inMaskImage, the
 * settings computeMode and neighborhood3d, and one output, outImage. The static constructor sets
 * classInitialized, forces SoNetBase's type initializer and then runs the native class setup.
 * Construction from a pointer stores the handle, marks the object a strong-reference candidate and
 * builds a wrapper per field from that handle. Each public getter throws ObjectDisposedException
 * after disposal and otherwise returns its cached wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.MathematicalMorphology.GeodesicTransformations
{
public partial class SoReconstructionFromMarkersProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
{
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
    /// <summary>
    /// Returns the enum field wrapper for neighborhood3d, typed with the base class's
    /// Neighborhood3ds enum, so only values of that enum go through this wrapper's type.
    /// </summary>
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
    /// inMaskImage and inMarkerImage share a wrapper type, so only the name each was bound to in
    /// InitializeManagedFields tells them apart; swapping those name strings would swap the two
    /// inputs.
    /// </summary>
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inMaskImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inMaskImage;
            return c;
        }
    }
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inMarkerImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inMarkerImage;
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
    /// <summary>
    /// Reached from the static constructor after classInitialized is set, so the check passes and
    /// NativeModule sets up the unmanaged class.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
        if (!SoReconstructionFromMarkersProcessing.classInitialized)
        {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        NativeModule.InitReconstructionFromMarkersProcessingClass();
    }
    /// <summary>
    /// The base always gets DERIVED_CLASS, not c. flag is set only after the handle and all five
    /// wrappers exist; an exception at any of those steps leaves it false, and the finally block
    /// calls Dispose(true).
    /// </summary>
    protected internal SoReconstructionFromMarkersProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DERIVED_CLASS)
    {
        bool flag = false;
        try
        {
            if (SoReconstructionFromMarkersProcessing.classInitialized)
            {
                unsafe
                {
                    // The pointer keeps obj's address through the cast, and it must be stored
                    // before InitializeManagedFields reads UnmanagedHandle.
                    global::SoReconstructionFromMarkersProcessing* ptr = (global::SoReconstructionFromMarkersProcessing*)obj.ToPointer();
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
    /// Hides the base method with new. Here inMarkerImage is bound first, before the outImage
    /// output is built from this engine and its name. computeMode, neighborhood3d and inMaskImage
    /// each wrap the pointer SoFieldContainer_addField returns for the handle and that name, and
    /// the base call runs last.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_inMarkerImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMarkerImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_outImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outImage");
        m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_neighborhood3d = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_inMaskImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }
    /// <summary>
    /// Sets classInitialized before NativeDerivedClassInit, which throws while it is false, and
    /// initializes SoNetBase first.
    /// </summary>
    static SoReconstructionFromMarkersProcessing()
    {
        SoReconstructionFromMarkersProcessing.classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        SoReconstructionFromMarkersProcessing.NativeDerivedClassInit();
    }
    /// <summary>
    /// Forwards c to the base; it checks only that the static constructor ran and disposes the
    /// object if not, building no wrappers.
    /// </summary>
    protected internal SoReconstructionFromMarkersProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool flag = false;
        try
        {
            if (SoReconstructionFromMarkersProcessing.classInitialized)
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
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inMarkerImage;
    private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outImage;
    /// <summary>
    /// Per-class flag written by the static constructor and read by each constructor.
    /// </summary>
    private static bool classInitialized;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d;
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inMaskImage;
}
}
