namespace IXLAVIK.Inventor.Engines
{
    using IXLAVIK.Inventor;
    using System.Linq;
    using System;
    using IXLAVIK.Base;
    using IXLAVIK.GL;
    using System.ComponentModel;
    
    /// <summary>
    /// SoSelectOne chooses one of the inputs to connect to the output.
    /// </summary>
    /// <remarks>
    /// The default behavior is to return the first input. Setting
    /// index to another (i.e., 0-based) input index overrides this behavior.
    /// </remarks>
    public sealed partial class SoSelectOne : SoEngine
    {        
        #region Field for input
        /// <summary>
        /// The property getters below return these fields; after disposal each getter throws
        /// instead.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMField m_input;
        #endregion
        
        #region Field for index
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_index;
        #endregion

        #region Field for output
        private SoEngineOutput m_output;
        #endregion

        #region Properties
        /// <summary>
        /// Index of input to use.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFInt32 index
        {
            get
            {
                // The same check appears in every field getter, so a field is never handed out
                // from a disposed engine.
                if(HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_index;
            }
        }

        /// <summary>
        /// input value.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMField input
        {
            get
            {
                if(HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input;
            }
        }
        
        /// <summary>
        /// Current output.
        /// </summary>
        public SoEngineOutput output
        {
            get
            {
                if(HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_output;
            }
        }
        #endregion

        /// <summary>
        /// Constructor for creating objects from native code.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal unsafe SoSelectOne(System.IntPtr obj, SoNetBase.ConstructorCommand c )
            : base(SoNetBase.ConstructorCommand.Default)
        {
            // Stays false if anything throws before the last step, so the finally block disposes
            // the half-built wrapper rather than leaving a native handle attached.
            bool initSuccess = false;
            try
            {
                global::SoSelectOne* tmpPtr = (global::SoSelectOne*)(obj.ToPointer());
                // The extra true argument is something the action and gesture wrappers do not
                // pass.
                this.SetUnmanagedHandle(new IntPtr(tmpPtr), true);
                InitializeManagedFields();
                initSuccess = true;
            }
            finally
            {
                if( !initSuccess )
                {
                    // Dispose runs before the exception goes on to the caller, so the caller never
                    // receives the object.
                    this.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal SoSelectOne(ConstructorCommand c)
        : base(c)
        {
        }
        
        #region Native methods
        /// <summary>
        /// Override this method to evaluate the engine and
        /// write to its outputs. You must call
        /// <a href="SoEngineOutput.html#SoEngineOutput.setValue">SoEngineOutput.setValue</a>
        /// on every output during this method.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced)]
        protected sealed override void Evaluate()
        {
            // This is a derived type that isn't derivable in Java or .Net
            throw new System.Exception("This type does not support derivation");
        }
        #endregion
    }
}

namespace vc.cppcli.attributes.Engines
{
    /// This attribute is added by vector_codegen.
    [global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = true)]
    
    /// <summary>
    /// An internal class that serves the following purposes:
    /// 1. The class is used to change the namespace declaration in namespace IXLAVIK.Inventor.Engines
    /// closed in the rest of this file into a nested namespace (declared inside of another namespace).
    /// This is necessary since the file will define enclosIng namespaces.
    /// 2. Allows the code generator to identify the enclosing namespaces belonging to this file so that
    /// they don't accidentally will get wrapped in other namespace declarations.
    /// </summary>
    internal class CppInlineNamespaceAttribute : System.Attribute
    {
        /// <summary>
        /// The parameter is ignored; only the presence of the attribute counts.
        /// </summary>
        public CppInlineNamespaceAttribute(string namespaceName)
        {
        }
    }
}
