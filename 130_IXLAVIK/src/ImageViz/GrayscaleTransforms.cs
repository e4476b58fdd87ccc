/*
 * Wraps two native image engines as managed classes, one that matches an input image to a
 * reference image and one that applies a chosen math operator to an image. In each class the
 * static constructor sets a guard flag, forces SoNetBase's static setup and then runs the native
 * class init, and every instance constructor throws unless that flag is set. The handle-taking
 * constructor attaches the native object, then builds one managed wrapper per native field in
 * InitializeManagedFields, and disposes the object if any step throws. Every public property hands
 * out those wrappers and throws ObjectDisposedException after disposal.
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
            namespace GrayscaleTransforms
            {
                /// <summary>
                ///  Given an input image and a reference image, the transformation allows the contrast of one image to be matched with the contrast of the other image.
                /// 
                ///  <BR> More precisely two methods are implemented:
                ///  <UL>
                ///  <B>MEAN_VARIANCE</B>
                ///  <BR> The transformation matches the first-order
                ///  (mean) and second-order (standard deviation) statistical moments of two grayscale images.<BR><B> HISTOGRAM</B><BR>
                ///  The transformation searches for the histogram, which
                ///  best approximates the input image histogram.<BR>
                ///  </UL> 
                /// </summary>
                public partial class SoMatchContrastProcessing : SoImageVizEngine
                {
                    /////////////////////////////////////////////////////////////////////
                    // Constructors

                    protected internal SoMatchContrastProcessing(IntPtr obj, SoNetBase.ConstructorCommand c )
                       : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR )
                    {
                        
                            // Stays false until every setup step has finished, which is how the
                            // finally block tells a failed construction from a successful one.
                            bool done = false;

                            // There is no catch, so an exception from any step still reaches the
                            // caller, but only after the finally block has disposed the partly
                            // built object.
                            try
                            {
                                // The static constructor sets classInitialized before doing
                                // anything else, so this throws only if an instance is being built
                                // while that static setup has not run.
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                // The native object has to be attached before
                                // InitializeManagedFields, because that method reads
                                // UnmanagedHandle to look up each native field by name.
                                this.SetUnmanagedHandle(obj, true);
                                
                                this.CandidateForStrongReference = true;
                                
                                // Binds to this class's own InitializeManagedFields; because it is
                                // declared with new rather than override, a call made through a
                                // base-typed reference would not reach it.
                                InitializeManagedFields();
                            
                                done = true;
                            }

                            finally
                            {
                                // Disposes only when an earlier step threw, such as the static
                                // guard or a field lookup, so a half-built wrapper is not left
                                // alive.
                                if ( ! done )
                                    this.Dispose(true);
                            }
                    }

                    /// <summary>
                    /// Builds the managed field wrappers. The output is constructed from this
                    /// engine and its name, while each input and setting wraps the pointer that
                    /// SoFieldContainer_addField returns for the named field on this object's
                    /// native handle, created with CreateFromInstance.
                    /// </summary>
                    protected new unsafe void InitializeManagedFields()
                    {
                            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
                            // The name string is the only link between this wrapper and its native
                            // field, so it has to match the field name on the native side exactly.
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inReferenceImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inReferenceImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // Holds a MatchingModes value: 0 selects MEAN_VARIANCE and 1 selects
                            // HISTOGRAM.
                            m_matchingMode = new SoSFEnum<MatchingModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "matchingMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // Uses the ComputeModes enum declared on SoImageVizEngine, so its
                            // allowed values come from the base engine type.
                            m_computeMode = new SoSFEnum<SoImageVizEngine.ComputeModes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "computeMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // Runs last, once every field declared in this class already has its
                            // wrapper.
                            base.InitializeManagedFields();
                    }
                    /// <summary>
                    /// Forwards the command to the base and only checks the static guard; unlike
                    /// the handle-taking constructor it neither attaches a native object nor builds
                    /// any field wrappers.
                    /// </summary>
                    protected internal SoMatchContrastProcessing( SoNetBase.ConstructorCommand c )
                        : base( c )
                    {
                        
                            bool done=false;

                            try
                            {
                                // Same guard as in the handle-taking constructor.
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                done=true;
                            }
                            finally 
                            {
                                // Only the guard above can throw inside the try, so this disposes
                                // exactly when the static setup had not run.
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
                            // Checked on every read, so a field wrapper can no longer be obtained
                            // from this engine once it has been disposed.
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper stored by InitializeManagedFields; the getter
                            // never creates a new one.
                            return m_inImage; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Reference image. The contrast of the input image will be matched
                    ///  with the contrast of the reference image. 
                    /// </summary>
                    public SoSFImageDataAdapter inReferenceImage 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Second image input, wrapped the same way as inImage through its own
                            // addField lookup.
                            return m_inReferenceImage; 

                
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

                            // Unlike the inputs, this output wrapper was built from the engine and
                            // the name outImage rather than from an addField pointer.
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
                    /// <summary>
                    /// Set in InitializeManagedFields together with the two image inputs below.
                    /// </summary>
                    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
                    private SoSFImageDataAdapter m_inImage;
                    private SoSFImageDataAdapter m_inReferenceImage;
                    #endregion

                    #region Managed static part

                     /// <summary>
                     /// Set first thing by the static constructor; both instance constructors and
                     /// NativeDerivedClassInit throw while it is still false.
                     /// </summary>
                     private static bool classInitialized = false;
                    /// <summary>
                    ///  Hide the base class NativeDerivedClassInit method.
                    /// </summary>
                    private static new void NativeDerivedClassInit()
                    {

                        // Cannot fail when reached from the static constructor, which sets the
                        // flag immediately beforehand.
                        if ( !classInitialized)
                            throw new Exception("Unexpected behavior of static constructors.");

                        // Performs the native class setup for this engine, once per type, from the
                        // static constructor.
                        global::Wrapper.SoMatchContrastProcessing.c_api_SoMatchContrastProcessing_init();
                        
                    }
                    /// <summary>
                    /// Runs once before the type is first used. The order is fixed: the flag must
                    /// be set before NativeDerivedClassInit, which throws otherwise, and
                    /// SoNetBase's static setup is forced before the native init call.
                    /// </summary>
                    static SoMatchContrastProcessing()
                    {
                        classInitialized = true;

                        // To invoke the static constructor of the parent class (generated code does
                        // not do it).
                        RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );

                        NativeDerivedClassInit();
                    }
                    /// <summary>
                    ///  Available matching modes.
                    /// </summary>
                    public enum MatchingModes
                    {
                        /// <summary>
                        ///  Match the mean and the standard deviation.
                        /// </summary>
                        MEAN_VARIANCE = 0,
                        /// <summary>
                        ///  Match the histogram.
                        /// </summary>
                        HISTOGRAM = 1
                    }
                    #region Fields
                    /// <summary>
                    /// Initialized to null and replaced by a real wrapper in
                    /// InitializeManagedFields; until then matchingMode returns null.
                    /// </summary>
                    private SoSFEnum<MatchingModes> m_matchingMode = null;
                    private SoSFEnum<SoImageVizEngine.ComputeModes> m_computeMode = null;
                    /// <summary>
                    ///  Matching mode to use.
                    /// </summary>
                    public SoSFEnum<MatchingModes> matchingMode 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Hands back the wrapper whose value chooses between
                            // mean-and-deviation matching and histogram matching.
                            return m_matchingMode; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Compute mode used to read the input image.
                    /// </summary>
                    public SoSFEnum<SoImageVizEngine.ComputeModes> computeMode 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the computeMode wrapper; the property has no setter, so
                            // callers change the mode through the wrapper rather than by replacing
                            // the field.
                            return m_computeMode; 

                
                        } 
                        
                    }
                    #endregion Fields
                    #endregion
                }
                public partial class SoMathematicalFunctionProcessing : SoImageVizEngine
                {
                    /////////////////////////////////////////////////////////////////////
                    // Constructors

                    protected internal SoMathematicalFunctionProcessing(IntPtr obj, SoNetBase.ConstructorCommand c )
                       : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR )
                    {
                        
                            // Same rollback flag as in the contrast engine: false until every step
                            // below has succeeded.
                            bool done = false;

                            try
                            {
                                // Throws if the static constructor has not yet set
                                // classInitialized for this type; each engine class keeps its own
                                // flag.
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                // Attaches the native object first, since InitializeManagedFields
                                // needs UnmanagedHandle to resolve the field names.
                                this.SetUnmanagedHandle(obj, true);
                                
                                this.CandidateForStrongReference = true;
                                
                                // Builds the output and the two input-side wrappers for this
                                // engine.
                                InitializeManagedFields();
                            
                                done = true;
                            }

                            finally
                            {
                                // If any step above threw, the object is disposed and the
                                // exception carries on to the caller.
                                if ( ! done )
                                    this.Dispose(true);
                            }
                    }

                    /// <summary>
                    /// Creates the output wrapper from the engine and the name outRealImage, then
                    /// wraps the addField pointers for the operator and the input image, and calls
                    /// the base version last.
                    /// </summary>
                    protected new unsafe void InitializeManagedFields()
                    {
                            m_outRealImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outRealImage");
                            // Holds one of the four MathematicalOperators values, from 0 for
                            // EXPONENTIAL to 3 for SQUAREROOT.
                            m_mathematicalOperator = new SoSFEnum<MathematicalOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "mathematicalOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inRealImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inRealImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // Runs after this class's wrappers are assigned.
                            base.InitializeManagedFields();
                    }
                    /// <summary>
                    /// Light constructor: passes the command to the base and checks the guard,
                    /// without a native object or field wrappers.
                    /// </summary>
                    protected internal SoMathematicalFunctionProcessing( SoNetBase.ConstructorCommand c )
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
                                // Reached with done still false only when the guard threw.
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
                    public SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> outRealImage 
                    { 
                        get 
                        {
                            // Refuses access after disposal instead of returning a wrapper for a
                            // disposed engine.
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Its first type argument, SoSFImageDataAdapter, is the same field
                            // type used by inRealImage.
                            return m_outRealImage; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Input image. 
                    /// </summary>
                    public SoSFImageDataAdapter inRealImage 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper built from the inRealImage field in
                            // InitializeManagedFields.
                            return m_inRealImage; 

                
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
                    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outRealImage;
                    #endregion

                    #region Managed static part

                     /// <summary>
                     /// This class's own guard flag, separate from the one in
                     /// SoMatchContrastProcessing, since each type runs its own static constructor.
                     /// </summary>
                     private static bool classInitialized = false;
                    #region Math functions
                    /// <summary>
                    ///  Definition of the different operators used for mathematical
                    ///  operations.
                    /// </summary>
                    public enum MathematicalOperators
                    {
                        /// <summary>
                        ///  Exponential
                        /// </summary>
                        EXPONENTIAL = 0,
                        /// <summary>
                        ///  Logarithm
                        /// </summary>
                        LOGARITHM = 1,
                        /// <summary>
                        ///  Square value
                        /// </summary>
                        SQUARE = 2,
                        /// <summary>
                        ///  Square root value
                        /// </summary>
                        SQUAREROOT = 3
                    }
                    
                    #endregion Math functions
                    #region Fields
                    /// <summary>
                    /// Null until InitializeManagedFields replaces it with the wrapper for the
                    /// native mathematicalOperator field.
                    /// </summary>
                    private SoSFEnum<MathematicalOperators> m_mathematicalOperator = null;
                    private SoSFImageDataAdapter m_inRealImage;
                    /// <summary>
                    ///  Chosen operator.
                    /// </summary>
                    public SoSFEnum<MathematicalOperators> mathematicalOperator 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Exposes the wrapper, not the enum value, so callers work with the
                            // operator through the field object.
                            return m_mathematicalOperator; 

                
                        } 
                        
                    }
                    #endregion Fields
                    /// <summary>
                    ///  Hide the base class NativeDerivedClassInit method.
                    /// </summary>
                    private static new void NativeDerivedClassInit()
                    {

                        // Passes whenever it is called from the static constructor, which sets the
                        // flag just before.
                        if ( !classInitialized)
                            throw new Exception("Unexpected behavior of static constructors.");

                        // Native class setup for this engine type, run once from the static
                        // constructor.
                        global::Wrapper.SoMathematicalFunctionProcessing.c_api_SoMathematicalFunctionProcessing_init();
                        
                    }
                    /// <summary>
                    /// Same fixed order as the contrast engine: set the flag, force SoNetBase's
                    /// static setup, then run the native init that checks the flag.
                    /// </summary>
                    static SoMathematicalFunctionProcessing()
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
