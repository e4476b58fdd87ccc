/*
 * Wraps an unmanaged engine object and exposes its inputs inLabelImage and computeMode and its
 * output outLabelImage as wrapper objects. Static setup sets classInitialized, forces SoNetBase's
 * type initializer and then calls NativeModule to set up the unmanaged class. A pointer-built
 * instance stores the handle, marks itself a strong-reference candidate and then creates its
 * wrappers from that handle. The getters throw ObjectDisposedException once HasDispose is set.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.Labeling
{
public partial class SoReorderLabelsProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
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
    /// Returns the input image wrapper bound under the name inLabelImage, the same object for every
    /// call until disposal.
    /// </summary>
    public IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter inLabelImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter c = this.m_inLabelImage;
            return c;
        }
    }
    public IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> outLabelImage
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> c = this.m_outLabelImage;
            return c;
        }
    }
    /// <summary>
    /// Throws unless classInitialized is already true; the static constructor sets the flag before
    /// calling this, so the unmanaged class setup runs there.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
        if (!SoReorderLabelsProcessing.classInitialized)
        {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        NativeModule.InitReorderLabelsProcessingClass();
    }
    /// <summary>
    /// c is not passed on; the base receives DERIVED_CLASS. If InitializeManagedFields throws after
    /// the handle was stored, flag is still false and the finally block disposes the object.
    /// </summary>
    protected internal SoReorderLabelsProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DERIVED_CLASS)
    {
        bool flag = false;
        try
        {
            if (SoReorderLabelsProcessing.classInitialized)
            {
                unsafe
                {
                    // Retyping the pointer keeps the address; setting the handle here is what lets
                    // InitializeManagedFields look fields up.
                    global::SoReorderLabelsProcessing* ptr = (global::SoReorderLabelsProcessing*)obj.ToPointer();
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
    /// Declared new, so it hides the base method. outLabelImage is built from this engine and its
    /// name; computeMode and inLabelImage wrap the pointers that SoFieldContainer_addField returns
    /// for the handle and each name. The base call runs after them.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_outLabelImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outLabelImage");
        m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_inLabelImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inLabelImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }
    /// <summary>
    /// The flag is set first so NativeDerivedClassInit does not throw, and SoNetBase's static
    /// initialization runs before the native setup.
    /// </summary>
    static SoReorderLabelsProcessing()
    {
        SoReorderLabelsProcessing.classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        SoReorderLabelsProcessing.NativeDerivedClassInit();
    }
    /// <summary>
    /// Passes c to the base unchanged and does nothing else beyond the class check and
    /// dispose-on-failure.
    /// </summary>
    protected internal SoReorderLabelsProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool flag = false;
        try
        {
            if (SoReorderLabelsProcessing.classInitialized)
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
    private IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter> m_outLabelImage;
    /// <summary>
    /// Static, so one value covers all instances; only the static constructor writes it.
    /// </summary>
    private static bool classInitialized;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inLabelImage;
}
}
