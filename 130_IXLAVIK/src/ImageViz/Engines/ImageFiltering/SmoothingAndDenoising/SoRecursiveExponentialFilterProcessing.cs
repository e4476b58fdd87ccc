/*
 * Gives managed code access to an unmanaged engine object through wrappers for its inputs inImage,
 * spreadValue and computeMode and its output outImage. Class setup happens once in the static
 * constructor: set classInitialized, force SoNetBase's type initializer, then ask NativeModule to
 * initialize the unmanaged class. An instance built from a pointer stores that pointer as its
 * handle, marks itself a strong-reference candidate and then creates one wrapper per field by
 * name. Every public getter guards with HasDispose and throws ObjectDisposedException after
 * disposal.
 */
namespace IXLAVIK.ImageViz.Engines.ImageFiltering.SmoothingAndDenoising
{
public partial class SoRecursiveExponentialFilterProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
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
    /// Exposes the integer field wrapper bound to the name spreadValue; it is created once and then
    /// returned as the same object on every call until disposal.
    /// </summary>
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
    /// <summary>
    /// Throws if reached before the static constructor has set classInitialized; otherwise it runs
    /// the unmanaged class setup, which the static constructor calls exactly once.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
        if (!SoRecursiveExponentialFilterProcessing.classInitialized)
        {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        NativeModule.InitRecursiveExponentialFilterProcessingClass();
    }
    /// <summary>
    /// Whatever command is passed as c, the base receives DERIVED_CLASS. If the class flag were
    /// false the throw would leave flag false, and the finally block would dispose the half-made
    /// object before the exception propagates.
    /// </summary>
    protected internal SoRecursiveExponentialFilterProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DERIVED_CLASS)
    {
        bool flag = false;
        try
        {
            if (SoRecursiveExponentialFilterProcessing.classInitialized)
            {
                unsafe
                {
                    global::SoRecursiveExponentialFilterProcessing* ptr = (global::SoRecursiveExponentialFilterProcessing*)obj.ToPointer();
                    System.IntPtr addr = new System.IntPtr((void*)ptr);
                    base.SetUnmanagedHandle(addr, true);
                }
                // Set before the wrappers are created, once the handle is in place.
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
    /// Each wrapper's name string must match the name the unmanaged object knows, because
    /// SoFieldContainer_addField is given only the handle and that string; the pointer it returns
    /// becomes the wrapper's own handle.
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
    /// RunClassConstructor on SoNetBase makes its static initialization finish before the native
    /// class setup below.
    /// </summary>
    static SoRecursiveExponentialFilterProcessing()
    {
        SoRecursiveExponentialFilterProcessing.classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        SoRecursiveExponentialFilterProcessing.NativeDerivedClassInit();
    }
    /// <summary>
    /// Used for the plain construction path: c goes to the base as is, and the constructor adds
    /// nothing but the classInitialized check and dispose-on-failure.
    /// </summary>
    protected internal SoRecursiveExponentialFilterProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool flag = false;
        try
        {
            if (SoRecursiveExponentialFilterProcessing.classInitialized)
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
    /// <summary>
    /// Shared by all instances of this class and set only in the static constructor.
    /// </summary>
    private static bool classInitialized;
    private IXLAVIK.Inventor.Fields.SoSFInt32 m_spreadValue;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inImage;
}
}
