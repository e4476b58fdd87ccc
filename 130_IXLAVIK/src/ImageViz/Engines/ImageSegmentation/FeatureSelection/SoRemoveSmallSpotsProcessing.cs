/*
 * Wraps an unmanaged engine object and exposes its inputs objectSize, inObjectImage and
 * computeMode and its output outObjectImage through wrapper objects. Per-class setup happens in
 * the static constructor, which sets classInitialized, makes SoNetBase's type initializer run and
 * then asks NativeModule to set up the unmanaged class. The pointer-taking constructor stores the
 * handle before InitializeManagedFields builds wrappers from it. Every public getter throws
 * ObjectDisposedException when HasDispose is true and otherwise returns its cached wrapper.
 */
namespace IXLAVIK.ImageViz.Engines.ImageSegmentation.FeatureSelection
{
public partial class SoRemoveSmallSpotsProcessing : IXLAVIK.ImageViz.Engines.SoImageVizEngine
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
    /// Gives the float field wrapper created under the name objectSize, the same object each call;
    /// the value itself is read and written through that wrapper.
    /// </summary>
    public IXLAVIK.Inventor.Fields.SoSFFloat objectSize
    {
        get
        {
            if (this.HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.Inventor.Fields.SoSFFloat c = this.m_objectSize;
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
    /// Guards the native class setup behind classInitialized; because the static constructor sets
    /// the flag just before calling this, the throw branch is not taken on that path.
    /// </summary>
    private static void NativeDerivedClassInit()
    {
        if (!SoRemoveSmallSpotsProcessing.classInitialized)
        {
            throw new System.Exception("Unexpected behavior of static constructors.");
        }
        NativeModule.InitRemoveSmallSpotsProcessingClass();
    }
    /// <summary>
    /// c is not forwarded; the base receives DERIVED_CLASS. As a trace: if SetUnmanagedHandle
    /// succeeds but a wrapper constructor throws, flag is still false and the finally block
    /// disposes the object before the exception leaves.
    /// </summary>
    protected internal SoRemoveSmallSpotsProcessing(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DERIVED_CLASS)
    {
        bool flag = false;
        try
        {
            if (SoRemoveSmallSpotsProcessing.classInitialized)
            {
                unsafe
                {
                    global::SoRemoveSmallSpotsProcessing* ptr = (global::SoRemoveSmallSpotsProcessing*)obj.ToPointer();
                    System.IntPtr addr = new System.IntPtr((void*)ptr);
                    base.SetUnmanagedHandle(addr, true);
                }
                // Marked once the handle is set and before any field wrapper is created.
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
    /// Hides the base method rather than overriding it. The output wrapper takes this engine and
    /// the name outObjectImage; every other wrapper wraps the pointer that
    /// SoFieldContainer_addField returns for the unmanaged handle and that field's name, created
    /// with CreateFromInstance. The base version runs at the end.
    /// </summary>
    protected new unsafe void InitializeManagedFields()
    {
        m_outObjectImage = new IXLAVIK.ImageViz.Engines.SoImageVizEngineOutput<IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter, IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter>(this, "outObjectImage");
        m_objectSize = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "objectSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_computeMode = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        m_inObjectImage = new IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inObjectImage")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
        base.InitializeManagedFields();
    }
    /// <summary>
    /// Sets classInitialized first so NativeDerivedClassInit passes its check, and initializes
    /// SoNetBase before the native class setup.
    /// </summary>
    static SoRemoveSmallSpotsProcessing()
    {
        SoRemoveSmallSpotsProcessing.classInitialized = true;
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        SoRemoveSmallSpotsProcessing.NativeDerivedClassInit();
    }
    /// <summary>
    /// Keeps c for the base call; beyond checking classInitialized it does no setup, and it
    /// disposes the object if that check fails.
    /// </summary>
    protected internal SoRemoveSmallSpotsProcessing(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
        bool flag = false;
        try
        {
            if (SoRemoveSmallSpotsProcessing.classInitialized)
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
    private static bool classInitialized;
    /// <summary>
    /// Created by InitializeManagedFields and returned by objectSize.
    /// </summary>
    private IXLAVIK.Inventor.Fields.SoSFFloat m_objectSize;
    private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode;
    private IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter m_inObjectImage;
}
}
