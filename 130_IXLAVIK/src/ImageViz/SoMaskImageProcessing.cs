/*
 * Wraps a native masking engine that takes an image and a binary mask image and produces an output
 * image. The static constructor sets a guard flag, forces SoNetBase's static setup and runs the
 * native class init; the handle-taking constructor attaches the native object and builds the three
 * field wrappers, disposing itself if a step throws; each property throws after disposal.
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
        namespace ArithmeticAndLogic
        {
            namespace ArithmeticOperations
            {
                public partial class SoMaskImageProcessing : SoImageVizEngine
                {
                    /////////////////////////////////////////////////////////////////////
                    // Constructors

                    protected internal SoMaskImageProcessing(IntPtr obj, SoNetBase.ConstructorCommand c )
                       : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR )
                    {
                        
                            // False until all setup steps are done, so the finally block can clean
                            // up after a failure.
                            bool done = false;

                            try
                            {
                                // Guards against building an instance before this type's static
                                // constructor has set its flag.
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                // Needed before InitializeManagedFields, whose addField lookups
                                // read UnmanagedHandle.
                                this.SetUnmanagedHandle(obj, true);
                                
                                this.CandidateForStrongReference = true;
                                
                                InitializeManagedFields();
                            
                                // Reached only when no step above threw.
                                done = true;
                            }

                            finally
                            {
                                // Disposes the half-built object on failure, while the exception
                                // continues to the caller.
                                if ( ! done )
                                    this.Dispose(true);
                            }
                    }

                    /// <summary>
                    /// Creates the output wrapper from the engine and its name, then wraps the
                    /// addField pointers for inImage and inBinaryImage, and finally runs the base
                    /// version.
                    /// </summary>
                    protected new unsafe void InitializeManagedFields()
                    {
                            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // The mask input is wrapped with the same adapter type as the image to
                            // be masked.
                            m_inBinaryImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inBinaryImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            base.InitializeManagedFields();
                    }
                    /// <summary>
                    /// Forwards the command and checks the guard only; no native object or field
                    /// wrapper is created.
                    /// </summary>
                    protected internal SoMaskImageProcessing( SoNetBase.ConstructorCommand c )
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
                                // Reached with done false only when the guard check threw.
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
                    ///  Containing access to the output image. More information can be found in the
                    ///  output description object itself.
                    /// </summary>
                    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outImage 
                    { 
                        get 
                        {
                            // Rejects access once the engine is disposed.
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper stored by InitializeManagedFields without
                            // creating a new one.
                            return m_outImage; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Input image to be masked. 
                    /// </summary>
                    public SoSFImageDataAdapter inImage 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper for the image that the mask is applied to.
                            return m_inImage; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Binary image used as a mask. 
                    /// </summary>
                    public SoSFImageDataAdapter inBinaryImage 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the mask wrapper created from the native inBinaryImage
                            // field.
                            return m_inBinaryImage; 

                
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
                    /// <summary>
                    /// Null until InitializeManagedFields assigns the mask wrapper.
                    /// </summary>
                    private SoSFImageDataAdapter m_inBinaryImage;
                    #endregion

                    #region Managed static part

                     /// <summary>
                     /// Per-type guard flag, set first by the static constructor.
                     /// </summary>
                     private static bool classInitialized = false;
                    /// <summary>
                    ///  Hide the base class NativeDerivedClassInit method.
                    /// </summary>
                    private static new void NativeDerivedClassInit()
                    {

                        // Passes when called from the static constructor, which sets the flag just
                        // before.
                        if ( !classInitialized)
                            throw new Exception("Unexpected behavior of static constructors.");

                        // Native class setup for this engine type, run once.
                        global::Wrapper.SoMaskImageProcessing.c_api_SoMaskImageProcessing_init();
                        
                    }
                    /// <summary>
                    /// The order is needed: the flag first so NativeDerivedClassInit passes its
                    /// check, then SoNetBase's static setup, then the native init.
                    /// </summary>
                    static SoMaskImageProcessing()
                    {
                        classInitialized = true;

                        // To invoke the static constructor of the parent class (generated code does
                        // not do it).
                        RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );

                        NativeDerivedClassInit();
                    }
                    #endregion
                }
            }
        }
    }
}
