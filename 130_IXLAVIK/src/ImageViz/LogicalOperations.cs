/*
 * Wraps two native logical-operation engines as managed classes: one with a single input image,
 * and one that also takes an operator and a 32-bit operand value. Both follow the same lifecycle:
 * a static constructor sets a guard flag, forces SoNetBase's static setup and runs the native
 * class init; the handle-taking constructor attaches the native object, builds a managed wrapper
 * for each field and disposes itself on failure; and each property checks for disposal before
 * handing out its wrapper.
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
            namespace LogicalOperations
            {
                public partial class SoLogicalNotProcessing : SoImageVizEngine
                {
                    /////////////////////////////////////////////////////////////////////
                    // Constructors

                    protected internal SoLogicalNotProcessing(IntPtr obj, SoNetBase.ConstructorCommand c )
                       : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR )
                    {
                        
                            // Flips to true only after the last setup step, so the finally block
                            // below can undo a failed construction.
                            bool done = false;

                            try
                            {
                                // Throws when the type's static constructor has not set its guard
                                // flag.
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                // The handle has to be in place before the field wrappers are
                                // built, since each addField call reads UnmanagedHandle.
                                this.SetUnmanagedHandle(obj, true);
                                
                                this.CandidateForStrongReference = true;
                                
                                // Calls the new-declared method of this class directly; a
                                // base-typed call would run the base version instead.
                                InitializeManagedFields();
                            
                                // Reached only if every step above returned normally.
                                done = true;
                            }

                            finally
                            {
                                // Disposes the object when any step above threw; the exception
                                // itself still propagates, as there is no catch.
                                if ( ! done )
                                    this.Dispose(true);
                            }
                    }

                    /// <summary>
                    /// Wires up the engine's one input and one output: the output wrapper is built
                    /// from the engine and its name, the input from the pointer
                    /// SoFieldContainer_addField returns for inImage.
                    /// </summary>
                    protected new unsafe void InitializeManagedFields()
                    {
                            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // Base initialization runs only after both wrappers here exist.
                            base.InitializeManagedFields();
                    }
                    /// <summary>
                    /// Passes the command to the base and only checks the static guard; no native
                    /// object is attached and no field wrapper is created here.
                    /// </summary>
                    protected internal SoLogicalNotProcessing( SoNetBase.ConstructorCommand c )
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
                                // done stays false only if the guard threw, so that is the only
                                // case that disposes here.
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
                    ///  Single-valued field containing the input image.
                    /// </summary>
                    public SoSFImageDataAdapter inImage 
                    { 
                        get 
                        {
                            // Every getter checks disposal first, so the wrappers stop being
                            // reachable after Dispose.
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper stored by InitializeManagedFields without
                            // creating a new one.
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

                            // Output wrapper built from the engine and the name outImage, not from
                            // an addField pointer.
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
                     /// Per-type guard flag; set before anything else in the static constructor and
                     /// checked by both instance constructors and NativeDerivedClassInit.
                     /// </summary>
                     private static bool classInitialized = false;
                    /// <summary>
                    ///  Hide the base class NativeDerivedClassInit method.
                    /// </summary>
                    private static new void NativeDerivedClassInit()
                    {

                        // Passes when reached from the static constructor, because the flag is set
                        // just before.
                        if ( !classInitialized)
                            throw new Exception("Unexpected behavior of static constructors.");

                        // Native class setup for this engine type, run once.
                        global::Wrapper.SoLogicalNotProcessing.c_api_SoLogicalNotProcessing_init();
                        
                    }
                    /// <summary>
                    /// Order matters: setting the flag first lets NativeDerivedClassInit pass its
                    /// check, and SoNetBase's static setup is forced before the native init.
                    /// </summary>
                    static SoLogicalNotProcessing()
                    {
                        classInitialized = true;

                        // To invoke the static constructor of the parent class (generated code does
                        // not do it).
                        RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );

                        NativeDerivedClassInit();
                    }
                 
                    #endregion
                }
                /// <summary>
                ///  The <B>SoLogicalValueProcessing</B> engine allows to perform a logical operation between
                ///  an input image and a specified operand value.
                /// </summary>
                public partial class SoLogicalValueProcessing : SoImageVizEngine
                {
                    /////////////////////////////////////////////////////////////////////
                    // Constructors

                    protected internal SoLogicalValueProcessing(IntPtr obj, SoNetBase.ConstructorCommand c )
                       : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR )
                    {
                        
                            // Rollback flag, set only after the handle, the strong-reference flag
                            // and the field wrappers are all in place.
                            bool done = false;

                            try
                            {
                                // Each engine type has its own guard, so this checks the flag set
                                // by SoLogicalValueProcessing's static constructor.
                                if ( ! classInitialized )
                                    throw new Exception("Unexpected behavior of static constructors.");

                                // Attached before InitializeManagedFields because the three
                                // addField lookups there read UnmanagedHandle.
                                this.SetUnmanagedHandle(obj, true);
                                
                                this.CandidateForStrongReference = true;
                                
                                InitializeManagedFields();
                            
                                done = true;
                            }

                            finally
                            {
                                // Undoes a partly built object if any step threw, leaving the
                                // exception to reach the caller.
                                if ( ! done )
                                    this.Dispose(true);
                            }
                    }

                    /// <summary>
                    /// Builds four wrappers: the output from the engine and its name, then the
                    /// operator, the input image and the operand value from addField pointers on
                    /// the native handle, before calling the base version.
                    /// </summary>
                    protected new unsafe void InitializeManagedFields()
                    {
                            m_outImage = new SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter>(this, "outImage");
                            // Holds one of the seven LogicalOperators values, 0 (AND) to 6 (SUB).
                            m_logicalOperator = new SoSFEnum<LogicalOperators>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "logicalOperator")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            m_inImage = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "inImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            // A 32-bit integer field, so the operand is limited to the Int32
                            // range, from -2147483648 to 2147483647.
                            m_operandValue = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "operandValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
                            base.InitializeManagedFields();
                    }
                    /// <summary>
                    /// Light constructor: forwards the command to the base and checks the guard,
                    /// but creates neither the native object nor any field wrappers.
                    /// </summary>
                    protected internal SoLogicalValueProcessing( SoNetBase.ConstructorCommand c )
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
                                // Only a failed guard check leaves done false here.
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
                            // Throws ObjectDisposedException instead of returning a wrapper once
                            // Dispose has run.
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the wrapper created from the inImage field in
                            // InitializeManagedFields.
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
                    /// Built from the engine itself in InitializeManagedFields rather than through
                    /// SoFieldContainer_addField.
                    /// </summary>
                    private SoImageVizEngineOutput<SoSFImageDataAdapter, SoImageDataAdapter> m_outImage;
                    #endregion

                    #region Managed static part

                     /// <summary>
                     /// Guard flag for this type, distinct from SoLogicalNotProcessing's flag.
                     /// </summary>
                     private static bool classInitialized = false;
                    /// <summary>
                    ///  Hide the base class NativeDerivedClassInit method.
                    /// </summary>
                    private static new void NativeDerivedClassInit()
                    {

                        // Cannot fail when reached from the static constructor, which sets the
                        // flag first.
                        if ( !classInitialized)
                            throw new Exception("Unexpected behavior of static constructors.");

                        // Native class setup for this engine type, done once from the static
                        // constructor.
                        global::Wrapper.SoLogicalValueProcessing.c_api_SoLogicalValueProcessing_init();
                        
                    }
                    /// <summary>
                    /// Runs once per type before first use: flag, then SoNetBase's static setup,
                    /// then native init, in that order.
                    /// </summary>
                    static SoLogicalValueProcessing()
                    {
                        classInitialized = true;

                        // To invoke the static constructor of the parent class (generated code does
                        // not do it).
                        RuntimeHelpers.RunClassConstructor( typeof( SoNetBase ).TypeHandle );

                        NativeDerivedClassInit();
                    }
                    #region Logical operators
                    /// <summary>
                    ///  Enumeration of the different logical operators that can be applied.
                    /// </summary>
                    public enum LogicalOperators
                    {
                        /// <summary>
                        ///  Logical AND
                        /// </summary>
                        AND = 0,
                        /// <summary>
                        ///  Logical OR
                        /// </summary>
                        OR = 1,
                        /// <summary>
                        ///  Logical exclusive OR
                        /// </summary>
                        XOR = 2,
                        /// <summary>
                        ///  Logical NOR
                        /// </summary>
                        NOR = 3,
                        /// <summary>
                        ///  Logical NAND
                        /// </summary>
                        NAND = 4,
                        /// <summary>
                        ///  Logical NXOR (NXOR = Logical not exclusive OR)
                        /// </summary>
                        NXOR = 5,
                        /// <summary>
                        ///  Subtraction
                        /// </summary>
                        SUB = 6
                    }
                    
                    #endregion Logical operators
                    #region Fields
                    /// <summary>
                    /// Null until InitializeManagedFields assigns the logicalOperator wrapper; the
                    /// getter returns whatever is stored here.
                    /// </summary>
                    private SoSFEnum<LogicalOperators> m_logicalOperator = null;
                    private SoSFImageDataAdapter m_inImage;
                    /// <summary>
                    /// Null until InitializeManagedFields wraps the native operandValue field.
                    /// </summary>
                    private SoSFInt32 m_operandValue = null;
                    /// <summary>
                    ///  Chosen operator.
                    /// </summary>
                    public SoSFEnum<LogicalOperators> logicalOperator 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Hands back the wrapper that selects which of the seven operators is
                            // applied with operandValue.
                            return m_logicalOperator; 

                
                        } 
                        
                    }
                    /// <summary>
                    ///  Operand value.
                    /// </summary>
                    public SoSFInt32 operandValue 
                    { 
                        get 
                        {
                            if ( this.HasDispose ) 
                                throw new ObjectDisposedException("Object already disposed."); 

                            // Returns the operand wrapper; the property has no setter, so the
                            // operand is changed through the wrapper rather than by replacing it.
                            return m_operandValue; 

                
                        } 
                        
                    }
                    #endregion Fields
                    #endregion
                }
            }
        }
    }
}
