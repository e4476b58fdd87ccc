/*
 * Wraps a native statistics engine that reads an image and a mask image and produces a statistics
 * record instead of an image. The static constructor sets a guard flag, forces SoNetBase's static
 * setup and runs the native class init; the handle-taking constructor attaches the native object,
 * builds the output and field wrappers and disposes itself on failure. Each property checks for
 * disposal before returning its wrapper, and SbStatisticsDetail is the record type the output
 * carries.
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

    namespace Engines
    {
        namespace ImageAnalysis
        {
            namespace Statistics
            {
                public partial class SoMaskedStatisticsQuantification : SoImageVizEngine
                {
                    /////////////////////////////////////////////////////////////////////
                    // Constructors

                    protected internal SoMaskedStatisticsQuantification(IntPtr obj, SoNetBase.ConstructorCommand c )
                       : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR )
                    {
                        
                            // Stays false until every setup step completes, so a failure can be
                            // undone in finally.
                            bool done = false;

                            try
                            {
                                // Throws if the static constructor for this type has not yet set
                                // its flag.
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                // Attached first because InitializeManagedFields reads
                                // UnmanagedHandle for each addField lookup.
                                this.SetUnmanagedHandle(obj, true);
                                
                                this.CandidateForStrongReference = true;
                                
                                // Builds the result output and the three input-side wrappers, then
                                // runs the base version.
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
                    /// The output here is a SoImageVizEngineAnalysisOutput of SbStatisticsDetail,
                    /// built from the engine and the name outResult; computeMode, inMaskImage and
                    /// inImage wrap the pointers SoFieldContainer_addField returns for those names.
                    /// </summary>
                    protected new unsafe void InitializeManagedFields()
                    {
                            // Typed on SbStatisticsDetail, so this engine's result is a statistics
                            // record rather than an image adapter.
                            m_outResult = new SoImageVizEngineAnalysisOutput<SbStatisticsDetail>(this, "outResult");
                            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inMaskImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMaskImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // Runs last, after this class's four wrappers are assigned.
                            base.InitializeManagedFields();
                    }
                    /// <summary>
                    /// Forwards the command to the base and checks the guard only, creating neither
                    /// a native object nor field wrappers.
                    /// </summary>
                    protected internal SoMaskedStatisticsQuantification( SoNetBase.ConstructorCommand c )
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
                                // Only a failed guard check reaches this with done false.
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
                            // Each getter throws ObjectDisposedException once the engine is
                            // disposed.
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper for the image the statistics are computed on.
                            return m_inImage; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Mask image.
                    /// </summary>
                    public SoSFImageDataAdapter inMaskImage 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the mask wrapper set up in InitializeManagedFields.
                            return m_inMaskImage; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Containing access to the statistical results.
                    /// </summary>
                    public SoImageVizEngineAnalysisOutput<SbStatisticsDetail> outResult 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the analysis output whose result type is SbStatisticsDetail.
                            return m_outResult; 

                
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
                    /// <summary>
                    /// Built from the engine and its name rather than through an addField pointer.
                    /// </summary>
                    private SoImageVizEngineAnalysisOutput<SbStatisticsDetail> m_outResult;
                    #endregion

                    #region Managed static part

                     /// <summary>
                     /// This type's own guard flag, set first by the static constructor.
                     /// </summary>
                     private static bool classInitialized = false;
                    /// <summary>
                    ///  Hide the base class NativeDerivedClassInit method.
                    /// </summary>
                    private static new void NativeDerivedClassInit()
                    {

                        // Passes when reached from the static constructor, which sets the flag
                        // just before.
                        if ( !classInitialized)
                            throw new Exception("Unexpected behavior of static constructors.");

                        // Native class setup for this engine type, run once.
                        global::Wrapper.SoMaskedStatisticsQuantification.c_api_SoMaskedStatisticsQuantification_init();
                        
                    }
                    /// <summary>
                    /// Fixed order: set the flag, force SoNetBase's static setup, then run the
                    /// native init that checks the flag.
                    /// </summary>
                    static SoMaskedStatisticsQuantification()
                    {
                        classInitialized = true;

                        // To invoke the static constructor of the parent class (generated code does
                        // not do it).
                        RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );

                        NativeDerivedClassInit();
                    }
                    #region Fields
                    /// <summary>
                    /// Null until InitializeManagedFields wraps the native computeMode field.
                    /// </summary>
                    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode = null;
                    /// <summary>
                    /// The mask and input image wrappers are both assigned in
                    /// InitializeManagedFields.
                    /// </summary>
                    private SoSFImageDataAdapter m_inMaskImage;
                    private SoSFImageDataAdapter m_inImage;
                    /// <summary>
                    ///  Compute mode.
                    /// </summary>
                    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper for the ComputeModes enum declared on
                            // SoImageVizEngine.
                            return m_computeMode; 

                
                        } 
                        
                    }
                    #endregion Fields
                    #endregion
                    /// <summary>
                    ///  Define a structure for the statistical results including all statistical quantification
                    ///  in the mask image.
                    /// </summary>
                    public struct SbStatisticsDetail
                    {
                        /// <summary>
                        ///  Number of pixels inside the mask.
                        /// </summary>
                        private uint m_pixelNumber;
                        /// <summary>
                        ///  Minimum gray level inside the masked region.
                        /// </summary>
                        private float m_minimum;
                        /// <summary>
                        ///  Maximum gray level inside the masked region.
                        /// </summary>
                        private float m_maximum;
                        /// <summary>
                        ///  Intensities range inside the masked region.
                        /// </summary>
                        private float m_intensityRange;
                        /// <summary>
                        ///  Mean inside the masked region.
                        /// </summary>
                        private float m_mean;
                        /// <summary>
                        ///  Standard deviation inside the masked region.
                        /// </summary>
                        private float m_standardDeviation;
                        /// <summary>
                        ///  Skewness inside the masked region.
                        /// </summary>
                        private float m_skewness;
                        /// <summary>
                        ///  Kurtosis inside the masked region.
                        /// </summary>
                        private float m_kurtosis;
                    }
                }
            }
        }
    }
}
