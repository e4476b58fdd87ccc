namespace IXLAVIK.Inventor.Nodes
{
    using System.ComponentModel;
    using IXLAVIK.Base;
    using IXLAVIK.GL;
    using System;
    using System.Linq;
    public abstract partial class SoShaderObject : SoNode
    {
        #region Field for sourceType
        /// <summary>
        /// The property getters return these fields and throw ObjectDisposedException once the node
        /// has been disposed.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<SourceTypes> m_sourceType;
        /// <summary>
        /// Set by the static constructor; both constructors and NativeDerivedClassInit throw if it
        /// is false.
        /// </summary>
        private static bool classInitialized;
        #endregion

        #region Field for sourceProgram
        private IXLAVIK.Inventor.Fields.SoSFFilePathString m_sourceProgram;
        #endregion

        #region Field for isActive
        private IXLAVIK.Inventor.Fields.SoSFBool m_isActive;
        #endregion

        #region Field for parameter
        /// <summary>
        /// Used only for the _PROGRAM source types, according to the parameter property's docs; it
        /// plays no part with FILENAME.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFUniformShaderParameter m_parameter;
        #endregion

        #region Properties

        /// <summary>
        /// GetShaderType method.
        /// </summary>
        /// <summary>
        /// Adds to parameter a uniform parameter of the given name and value, and returns it.
        /// </summary>
        public SoShaderParameter1i AddShaderParameter(string name, int value)
        {
            SoShaderParameter1i shaderParameter = new SoShaderParameter1i();
            shaderParameter.name.Value = name;
            shaderParameter.value.Value = value;
            parameter.AddShaderParameter(shaderParameter);
            return shaderParameter;
        }

        public virtual unsafe SoShaderObject.ShaderTypes GetShaderType()
        {
            var type = (SoShaderObject.ShaderTypes)global::Module1.SoShaderObject_getShaderType((global::SoShaderObject*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return type;
        }

        /// <summary>
        /// Is the shader program active ?
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBool isActive
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_isActive;
            }
        }

        /// <summary>
        /// What is the type of the shader program source:.
        /// ARB_PROGRAM (generates deprecation warning when used),
        /// CG_PROGRAM (removed in IXLAVIK 10),
        /// GLSL_PROGRAM, or
        /// FILENAME, in this case all other
        /// parameters of this shape node are irrelevant.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoShaderObject.SourceTypes> sourceType
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_sourceType;
            }
        }

        /// <summary>
        /// filename: GLSL FILENAME &lt;filename&gt; or
        /// programsource: GLSL &lt;program&gt;.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFilePathString sourceProgram
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_sourceProgram;
            }
        }

        /// <summary>
        /// Parameters in case that this is a _PROGRAM type, ignored
        /// in case that this is a FILENAME type.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFUniformShaderParameter parameter
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_parameter;
            }
        }
        #endregion
        
        #region Enum
        /// <summary>
        /// Enum. type defining the shader pipeline stages.
        /// </summary>
        /// <remarks>
        /// <ol>
        /// <li>VERTEX_SHADER: stage for vertex shaders</li>
        /// <li>GEOMETRY_SHADER: stage for geometry shaders</li>
        /// <li>FRAGMENT_SHADER: stage for fragment (also known as pixel) shaders</li>
        /// <li>TESSELLATION_CONTROL_SHADER: stage for tessellation control shaders</li>
        /// <li>TESSELLATION_EVALUATION_SHADER: stage for tessellation evaluation shaders</li>
        /// <li>COMPUTE_SHADER: stage for compute shaders</li>
        /// <li>RAY_GEN_SHADER: stage for ray generation shaders</li>
        /// <li>RAY_MISS_SHADER: stage for ray miss shaders</li>
        /// <li>ANY_HIT_SHADER: stage for any hit shaders</li>
        /// <li>CLOSEST_HIT_SHADER: stage for closest hit shaders</li>
        /// <li>INTERSECTION_SHADER: stage for intersection shaders</li>
        /// </ol>
        /// </remarks>
        public enum ShaderTypes
        {       
            /// <summary>
            /// The values are fixed integers, on the assumption that they match the native enum;
            /// renumbering one would send the wrong stage to native code.
            /// </summary>
            VERTEX_SHADER = 0,
            GEOMETRY_SHADER = 1,
            FRAGMENT_SHADER = 2,
            TESSELLATION_CONTROL_SHADER = 3,
            TESSELLATION_EVALUATION_SHADER = 4,
            COMPUTE_SHADER = 5,
            RAY_GEN_SHADER = 6,
            RAY_MISS_SHADER = 7,
            ANY_HIT_SHADER = 8,
            CLOSEST_HIT_SHADER = 9,
            INTERSECTION_SHADER = 10,
        };

        /// <summary>
        /// enum type for different sections in Shader code.
        /// </summary>
        public enum SourceTypes
        {       
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [Obsolete("Obsolete since Open Inventor 10.0.0.0. ARB Support has been removed in IXLAVIK 10. This enum is kept for compatibility with previously serialized files.")]
            ARB_PROGRAM = 0,
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [Obsolete("Obsolete since Open Inventor 10.0.0.0. CG Support has been removed in IXLAVIK 10. This enum is kept for compatibility with previously serialized files.")]
            CG_PROGRAM = 1,
            /// <summary>
            /// GLSL_PROGRAM and FILENAME are the values that are not marked obsolete.
            /// </summary>
            GLSL_PROGRAM = 2,
            FILENAME = 3,
        };
        #endregion

        /// <summary>
        /// Static constructor to make sure that the base class static constructor
        /// is run before the node type is used and registered.
        /// </summary>
        /// <remarks>
        /// You should never use this constructor.
        /// </remarks>
        static SoShaderObject()
        {
            // Has to be set before NativeDerivedClassInit, which checks it.
            classInitialized = true;
            // Make sure that SoNetBase has been statically initialized.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // Runs after SoNetBase's static constructor has been forced, so registration sees an
            // initialized base.
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Constructor for creating objects from native code.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal unsafe SoShaderObject(System.IntPtr obj, SoNetBase.ConstructorCommand c )
            : base(SoNetBase.ConstructorCommand.Default)
        {
            // If the check or the handle setup throws, the finally block disposes the partly built
            // object.
            bool initSuccess = false;
            try
            {
                if( !(classInitialized) )
                {
                     throw new System.Exception( "Unexpected behavior of static constructors." );
                }
                global::SoShaderObject* tmpPtr = (global::SoShaderObject*)(obj.ToPointer());
                // Attaches the existing native object; no new native shader is created.
                this.SetUnmanagedHandle(new IntPtr(tmpPtr), true);
                InitializeManagedFields();
                initSuccess = true;
            }
            finally
            {
                if( !initSuccess )
                {
                    this.Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_sourceType = new IXLAVIK.Inventor.Fields.SoSFEnum<SourceTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sourceType")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_sourceProgram = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sourceProgram")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isActive = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isActive")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_parameter = new IXLAVIK.Inventor.Fields.SoMFUniformShaderParameter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "parameter")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal SoShaderObject(ConstructorCommand c)
        : base(c)
        {
            // Apart from the class-initialized check, this constructor does no work, but it still
            // disposes itself if that check throws.
            bool initSuccess = false;
            try
            {
                if( !(classInitialized) )
                {
                     throw new System.Exception( "Unexpected behavior of static constructors." );
                }
                initSuccess = true;
            }
            finally
            {
                if( !initSuccess )
                {
                    this.Dispose(true);
                }
            }
        }
        
        #region Native methods
        /// <summary>
        /// Initializes class ShaderObject and registers it with the database.
        /// </summary>
        /// <remarks>
        /// This function has to be called before the first instance of the class
        /// is created or an object of the class can be read by a
        /// <a href="http://doc.coin3d.org/Coin/classSoDB.html">SoDB</a>
        /// scenegraph database parser.
        /// <p />
        /// <b>Native API Code:</b> <pre>'SoShaderObject::initClass'.</pre>
        /// </remarks>
        private static void NativeDerivedClassInit()
        {
            if( !(classInitialized) )
            {
                 throw new System.Exception( "Unexpected behavior of static constructors." );
            }
            // Registers this abstract node type with the native layer, and runs once from the
            // static constructor.
            global::Module1.SoShaderObject_registerManagedDerivedClass();
        }
        #endregion
    }
}

namespace vc.cppcli.attributes.Nodes
{
    /// This attribute is added by vector_codegen.
    [global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = true)]
    
    /// <summary>
    /// An internal class that serves the following purposes:
    /// 1. The class is used to change the namespace declaration in namespace IXLAVIK.Inventor.Nodes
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
