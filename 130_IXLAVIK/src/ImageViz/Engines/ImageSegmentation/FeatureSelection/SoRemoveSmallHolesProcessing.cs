/*
 * Wraps an unmanaged engine object and exposes its float input holeSize, its image input
 * inObjectImage, its computeMode setting and its output outObjectImage as wrapper objects. Static
 * setup runs once per class: classInitialized is set, SoNetBase's type initializer is forced, then
 * NativeModule sets up the unmanaged class. Construction from a pointer stores the handle and then
 * builds each wrapper from that handle and a field name. After disposal, each public getter throws
 * instead of returning its wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection
{
public partial class SoRemoveSmallHolesProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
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
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inObjectImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inObjectImage;
            return c;
        }
    }
    /// <summary>
    /// Returns the float field wrapper looked up under the name holeSize; the getter does no range
    /// check, so any limits on the value are left to the unmanaged side.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFFloat holeSize
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.Inventor.Fields.SoSFFloat c = this.m_holeSize;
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
    /// <summary>
    /// Only reachable from the static constructor here; the flag check there passes because
    /// classInitialized has just been set to true.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
        if (!SoRemoveSmallHolesProcessing.classInitialized)
        {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        NativeModule.InitRemoveSmallHolesProcessingClass();
    }
    /// <summary>
    /// The base is always given DERIVED_CLASS rather than c. flag becomes true as the last step of
    /// the try block, so any exception from setting the handle or building wrappers makes the
    /// finally block call Dispose(true).
    /// </summary>
    protected internal SoRemoveSmallHolesProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DERIVED_CLASS)
    {
        bool flag = false;
        try
        {
            if (SoRemoveSmallHolesProcessing.classInitialized)
            {
                unsafe
                {
                    // The pointer is retyped and turned back into an IntPtr with the same address,
                    // then stored as the handle that InitializeManagedFields depends on.
                    global::SoRemoveSmallHolesProcessing* ptr = (global::SoRemoveSmallHolesProcessing*)obj.ToPointer();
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
    /// Hides the base method with new. outObjectImage is built from this engine and its name, while
    /// holeSize, computeMode and inObjectImage are each bound to the pointer that
    /// SoFieldContainer_addField returns for the handle and the given name.
    /// base.InitializeManagedFields then runs after these wrappers exist.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_outObjectImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outObjectImage");
        m_holeSize = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "holeSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_inObjectImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }
    /// <summary>
    /// The flag is set before NativeDerivedClassInit, which would otherwise throw, and SoNetBase is
    /// initialized before the native setup.
    /// </summary>
    static SoRemoveSmallHolesProcessing()
    {
        SoRemoveSmallHolesProcessing.classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        SoRemoveSmallHolesProcessing.NativeDerivedClassInit();
    }
    /// <summary>
    /// Passes c straight to the base; it stores no handle and builds no wrappers, and disposes the
    /// object if the class check fails.
    /// </summary>
    protected internal SoRemoveSmallHolesProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool flag = false;
        try
        {
            if (SoRemoveSmallHolesProcessing.classInitialized)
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
    private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outObjectImage;
    /// <summary>
    /// One value for the whole class, written only by the static constructor.
    /// </summary>
    private static bool classInitialized;
    private IXLAVIK.Inventor.Fields.SoSFFloat m_holeSize;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inObjectImage;
}
}
