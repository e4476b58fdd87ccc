/*
 * Wraps a native filtering engine as a managed class with an input image, a compute mode, a kernel
 * size and an output image. The static constructor sets a guard flag, forces SoNetBase's static
 * setup and runs the native class init; the handle-taking constructor then attaches the native
 * object, builds the field wrappers and disposes itself if any step throws. Each property checks
 * for disposal before returning its wrapper.
 */
namespace IXLAVIK.ImageViz
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.ImageViz.Engines;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SbLinear;
using System.Runtime.CompilerServices;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz.Nodes.Images;

    namespace Engines
    {
        namespace ImageFiltering
        {
            namespace SmoothingAndDenoising
            {
                public partial class SoMajorityFilterProcessing : SoImageVizEngine
                {
                    /////////////////////////////////////////////////////////////////////
                    // Constructors

                    protected internal SoMajorityFilterProcessing(IntPtr obj, SoNetBase.ConstructorCommand c )
                       : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR )
                    {
                        
                            // Becomes true only after every setup step has run, which lets the
                            // finally block tell success from failure.
                            bool done = false;

                            try
                            {
                                // Throws if this type's static constructor has not set its guard
                                // flag yet.
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                // Must precede InitializeManagedFields, whose addField calls use
                                // UnmanagedHandle to find each field by name.
                                this.SetUnmanagedHandle(obj, true);
                                
                                this.CandidateForStrongReference = true;
                                
                                // Calls this class's new-declared version, which builds this
                                // engine's wrappers and then runs the base version.
                                InitializeManagedFields();
                            
                                done = true;
                            }

                            finally
                            {
                                // Disposes the partly built object when a step threw; the
                                // exception still propagates.
                                if ( ! done )
                                    this.Dispose(true);
                            }
                    }

                    /// <summary>
                    /// Builds the output from the engine and its name, then wraps the addField
                    /// pointers for inImage, computeMode and kernelSize, and calls the base version
                    /// last.
                    /// </summary>
                    protected new unsafe void InitializeManagedFields()
                    {
                            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // A vector field of three 32-bit integer components holding the kernel
                            // size.
                            m_kernelSize = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "kernelSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            base.InitializeManagedFields();
                    }
                    /// <summary>
                    /// Forwards the command to the base and checks only the guard, without
                    /// attaching a native object or building field wrappers.
                    /// </summary>
                    protected internal SoMajorityFilterProcessing( SoNetBase.ConstructorCommand c )
                        : base( c )
                    {
                        
                            bool done=false;

                            try
                            {
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                done=true;
                            }
                            finally 
                            {
                                // Only the guard can throw here, so this disposes exactly when
                                // static setup had not run.
                                if ( ! done )
                                    this.Dispose( true );
                            }
                        
                    }

                    #region Managed fields initialization

                    #endregion

                    #region Managed value fields

                    #endregion

                    #region Managed overridable methods

                    #endregion
                    #region Engine inputs and outputs

                    /// <summary>
                    ///  Input image.
                    /// </summary>
                    public SoSFImageDataAdapter inImage 
                    { 
                        get 
                        {
                            // Each getter rejects access after Dispose instead of returning a
                            // wrapper.
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            return m_inImage; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Containing access to the output image. More information can be found in the
                    ///  output description object itself.
                    /// </summary>
                    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // This output wrapper came from the engine and the name outImage, not
                            // from an addField pointer.
                            return m_outImage; 

                
                        } 
                        
                    }

                    #endregion

                    #region Managed static methods

                    #endregion

                    #region Managed methods for fields writing (when the Dispose function is called)

                    #endregion

                    #region Products allocator

                    #endregion

                    #region Members
                    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
                    private SoSFImageDataAdapter m_inImage;
                    #endregion

                    #region Managed static part

                     /// <summary>
                     /// Per-type guard flag, set before anything else in the static constructor.
                     /// </summary>
                     private static bool classInitialized = false;
                    /// <summary>
                    ///  Hide the base class NativeDerivedClassInit method.
                    /// </summary>
                    private static new void NativeDerivedClassInit()
                    {

                        // Passes when called from the static constructor, which has just set the
                        // flag.
                        if ( !classInitialized)
                            throw new Exception("Unexpected behavior of static constructors.");

                        // Native class setup for this engine type, run once.
                        global::Wrapper.SoMajorityFilterProcessing.c_api_SoMajorityFilterProcessing_init();
                        
                    }
                    /// <summary>
                    /// Order is required: the flag comes first so NativeDerivedClassInit's check
                    /// passes, and SoNetBase's static setup is forced before the native init.
                    /// </summary>
                    static SoMajorityFilterProcessing()
                    {
                        classInitialized = true;

                        // To invoke the static constructor of the parent class (generated code does
                        // not do it).
                        RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );

                        NativeDerivedClassInit();
                    }
                    #region Fields
                    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode = null;
                    /// <summary>
                    /// Null until InitializeManagedFields wraps the native kernelSize field.
                    /// </summary>
                    private SoSFVec3i32 m_kernelSize = null;
                    /// <summary>
                    ///  Compute mode.
                    /// </summary>
                    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper of the ComputeModes enum declared on
                            // SoImageVizEngine.
                            return m_computeMode; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Size of the filter kernel.
                    /// </summary>
                    public SoSFVec3i32 kernelSize 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper itself, so the kernel size is read or changed
                            // through that field object.
                            return m_kernelSize; 

                
                        } 
                        
                    }
                    #endregion Fields
                    #endregion
                }
            }
        }
    }
}
