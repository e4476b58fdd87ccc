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
        namespace ImageSegmentation
        {
            namespace RegionGrowing
            {
                /// <summary>
                ///  The <B>SoMarkerBasedWatershedProcessing</B> engine allows to apply a watershed transformation on a
                ///  gray scale input image starting from given marker points locations defined in another image.
                /// 
                ///  <BR> This method applies to a gray scale image, considered a topographic surface. Suppose flooding
                ///  this surface by piercing holes in the regional minima, then immerging the surface in a lake.
                ///  Water progressively get into the holes and fills up the catchment basins of the surface. When
                ///  two catchment basins merge as a result of further immersion, a barrier or watershed (also called
                ///  a watershed dam) is built to prevent the merge between the two adjacent basins. At the end of
                ///  the flooding process, each regional minimum is surrounded by a dam, that represents an enclosing
                ///  contour.
                /// </summary>
                public partial class SoMarkerBasedWatershedProcessing : SoImageVizEngine
                {
                    /////////////////////////////////////////////////////////////////////
                    // Constructors

                    protected internal SoMarkerBasedWatershedProcessing(IntPtr obj, SoNetBase.ConstructorCommand c )
                       : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR )
                    {
                        
                            // Completion flag for the dispose-on-failure pattern.
                            bool done = false;

                            try
                            {
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                // Adopts the existing native watershed object instead of creating
                                // a new one.
                                this.SetUnmanagedHandle(obj, true);
                                
                                this.CandidateForStrongReference = true;
                                
                                // Creates the managed views of the marker, gray image, mode and
                                // neighborhood fields.
                                InitializeManagedFields();
                            
                                done = true;
                            }

                            finally
                            {
                                // Disposes the half-built wrapper if any step above threw.
                                if ( ! done )
                                    this.Dispose(true);
                            }
                    }

                    protected new unsafe void InitializeManagedFields()
                    {
                            m_outObjectImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outObjectImage");
                            m_outputMode = new SoSFEnum<OutputModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "outputMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inMarkerImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inMarkerImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inGrayImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inGrayImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_neighborhood3d = new SoSFEnum<SoImageVizEngine.Neighborhood3ds>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "neighborhood3d")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_precisionMode = new SoSFEnum<PrecisionModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "precisionMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            base.InitializeManagedFields();
                    }

                    public unsafe SoMarkerBasedWatershedProcessing() : this(new IntPtr(global::Module1.NewNativeObject("SoMarkerBasedWatershedProcessing")), SoNetBase.ConstructorCommand.CreateInstance) { }
                    protected internal SoMarkerBasedWatershedProcessing( SoNetBase.ConstructorCommand c )
                        : base( c )
                    {
                        
                            bool done=false;

                            try
                            {
                                // Only the static setup is verified here.
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                done=true;
                            }
                            finally 
                            {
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
                    ///  Input marker image consisting of a unique point or multiple points (depending
                    ///  on the number of connected components).
                    /// </summary>
                    public SoSFImageDataAdapter inMarkerImage 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Each connected component of the marker image acts as one seed for
                            // flooding.
                            return m_inMarkerImage; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Input gray scale image. Filtered image to avoid oversegmentation.
                    /// </summary>
                    public SoSFImageDataAdapter inGrayImage 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Noise in this image produces extra basins, so it should be filtered
                            // beforehand.
                            return m_inGrayImage; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Containing access to the output image. More information can be found in the
                    ///  output description object itself.
                    /// </summary>
                    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outObjectImage 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            return m_outObjectImage; 

                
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
                    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outObjectImage;
                    #endregion

                    #region Managed static part

                     private static bool classInitialized = false;
                    /// <summary>
                    ///  Hide the base class NativeDerivedClassInit method.
                    /// </summary>
                    private static new void NativeDerivedClassInit()
                    {

                        if ( !classInitialized)
                            throw new Exception("Unexpected behavior of static constructors.");

                        // Native registration of the watershed engine; reached only from the
                        // static constructor.
                        global::Wrapper.SoMarkerBasedWatershedProcessing.c_api_SoMarkerBasedWatershedProcessing_init();
                        
                    }
                    static SoMarkerBasedWatershedProcessing()
                    {
                        // Must be true before NativeDerivedClassInit is called.
                        classInitialized = true;

                        // To invoke the static constructor of the parent class (generated code does
                        // not do it).
                        RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );

                        // Called after the base static constructor so the base native classes are
                        // registered first.
                        NativeDerivedClassInit();
                    }
                    #region Separation modes
                    /// <summary>
                    ///  Enumeration of the different output modes.
                    /// </summary>
                    public enum OutputModes
                    {
                        /// <summary>
                        ///  Output the separated basins.
                        /// </summary>
                        SEPARATED_BASINS = 0,
                        /// <summary>
                        ///  Output an image including the watershed lines.
                        /// </summary>
                        WATERSHED_RIDGES = 1
                    }
                    /// <summary>
                    ///  Enumeration of the different precision modes.
                    /// </summary>
                    public enum PrecisionModes
                    {
                        /// <summary>
                        ///  Repeatable mode.
                        /// </summary>
                        REPEATABLE = 0,
                        /// <summary>
                        ///  Fast mode.
                        /// </summary>
                        FAST = 1
                    }
                    
                    #endregion Separation modes
                    #region Fields
                    /// <summary>
                    /// Chooses between separated basins and an image that keeps the ridge lines.
                    /// </summary>
                    private SoSFEnum<OutputModes> m_outputMode = null;
                    private SoSFImageDataAdapter m_inMarkerImage;
                    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode = null;
                    private SoSFImageDataAdapter m_inGrayImage;
                    /// <summary>
                    /// Sets which neighbors count as adjacent when basins grow in 3D.
                    /// </summary>
                    private SoSFEnum<SoImageVizEngine.Neighborhood3ds> m_neighborhood3d = null;
                    /// <summary>
                    /// Chooses between repeatable and fast processing.
                    /// </summary>
                    private SoSFEnum<PrecisionModes> m_precisionMode = null;
                    /// <summary>
                    ///  Output mode.
                    /// </summary>
                    public SoSFEnum<OutputModes> outputMode 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            return m_outputMode; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Compute mode.
                    /// </summary>
                    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            return m_computeMode; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  3D neighborhood used for flooding.
                    /// </summary>
                    public SoSFEnum<SoImageVizEngine.Neighborhood3ds> neighborhood3d 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            return m_neighborhood3d; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Precision mode.
                    /// </summary>
                    public SoSFEnum<PrecisionModes> precisionMode 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            return m_precisionMode; 

                
                        } 
                        
                    }
                    #endregion Fields
                    #endregion
                }
            }
        }
    }
}
