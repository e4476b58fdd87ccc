namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor;
    using System.Linq;
    using System;
    using IXLAVIK.Base;
    using IXLAVIK.GL;
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    /// <summary>
    /// Class SoTexture2 manages a 2D texture map.
    /// </summary>
    /// <remarks>
    /// The texture is read either from the "filename" field or from the "image" field.
    /// </remarks>
    public partial class SoTexture2 : SoTexture
    {
        #region Delegate field for PrequalifyFile
        /// <summary>
        /// Static, so one prequalify callback is shared by every SoTexture2 in the process, not
        /// held per node.
        /// </summary>
        internal static PrequalifyFileCB m_prequalifyFileCB;
        /// <summary>
        /// The native caller reads the result as a one-byte bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool PrequalifyFileCB(string filename, IXLAVIK.Inventor.Nodes.SoTexture2 node);
        #endregion
        /// <summary>
        /// Integer indicating if users should manually load texture data or
        /// if IXLAVIK.Inventor should load this data automatically when the
        /// texture is used for rendering.
        /// </summary>
        public enum Loadings
        {       
            /// <summary>
            /// The numbers are passed straight to native code and must match the native Loadings
            /// values.
            /// </summary>
            AUTO = 0,
            MANUAL = 1,
        };

        #region Field for filename
        private IXLAVIK.Inventor.Fields.SoSFFilePathString m_filename;
        #endregion

        #region Field for image
        private IXLAVIK.Inventor.Fields.SoSFImage m_image;
        #endregion

        #region Field for wrapT
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoTexture.WrapType> m_wrapT;
        #endregion

        #region Field for loadingMode
        private IXLAVIK.Inventor.Fields.SoSFEnum<Loadings> m_loadingMode;
        #endregion

        #region Delegate field for LoadingCallbacks
        internal LoadingCallback m_startLoadingCallback;
        /// <summary>
        /// The getters read these fields, but no setter is shown; DisposeInternal sets them back to
        /// null.
        /// </summary>
        internal LoadingCallback m_finishLoadingCallback;
        public delegate void LoadingCallback(IXLAVIK.Inventor.Nodes.SoTexture2 tex);
        #endregion

        #region Field for renderToTextureProperty
        private IXLAVIK.Inventor.Fields.SoSFNode m_renderToTextureProperty;
        /// <summary>
        /// Set by the static constructor and checked by NativeDerivedClassInit and both
        /// constructors.
        /// </summary>
        private static bool classInitialized;
        #endregion

        #region Properties

        /// <summary>
        /// Name of image file to read into texture.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFilePathString filename
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_filename;
            }
        }

        /// <summary>
        /// alternatively, specify the image itself.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFImage image
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_image;
            }
        }

        /// <summary>
        /// wrap type in T (vertical) direction.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoTexture.WrapType> wrapT
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_wrapT;
            }
        }

        /// <summary>
        /// Indicate if texture data will be loaded automatically.
        /// </summary>
        /// <remarks>
        /// If loadingMode field is set to MANUAL, make sure you call
        /// LoadTexture when you are done modifying filename or image
        /// if you wish data in these files/fields to be loaded into the texture
        /// object.
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFEnum<Loadings> loadingMode
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_loadingMode;
            }
        }
        
        /// <summary>
        /// Render to texture property used during a render to texture traversal.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFNode renderToTextureProperty
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_renderToTextureProperty;
            }
        }
        
        /// <summary>
        /// Start/End callback for texture loading.
        /// </summary>
        public IXLAVIK.Inventor.Nodes.SoTexture2.LoadingCallback StartLoadingCallback
        {
            // Throws ObjectDisposedException after disposal, unlike the static
            // PrequalifyFileCallback, which does not check.
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_startLoadingCallback;
            }
        }
        public IXLAVIK.Inventor.Nodes.SoTexture2.LoadingCallback FinishLoadingCallback
        {
            get
            {
                if(HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_finishLoadingCallback;
            }
        }
        #endregion

        #region ExtraStaticConstructor
        private static void ExtraStaticConstructor()
        {
            // Runs after registration in the static constructor, so the shared callback starts out
            // null.
            m_prequalifyFileCB = null;
        }
        #endregion
        /// <summary>
        /// Initializes class Texture2 and registers it with the database.
        /// </summary>
        /// <remarks>
        /// This function has to be called before the first instance of the class
        /// is created or an object of the class can be read by a
        /// <a href="http://doc.coin3d.org/Coin/classSoDB.html">SoDB</a>
        /// scenegraph database parser.
        /// <p />
        /// <b>Native API Code:</b> <pre>'SoTexture2::initClass'.</pre>
        /// </remarks>
        private static void NativeDerivedClassInit()
        {
            if( !(classInitialized) )
            {
                 throw new System.Exception( "Unexpected behavior of static constructors." );
            }
            global::Module1.SoTexture2_registerManagedDerivedClass();
        }
        
        #region Dispose
        /// <summary>
        /// This function is called by Dispose and Finalize to release managed and/or
        /// unmanaged resources.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed Dispose of a texture that is still marked not disposable throws;
            // finalization (disposingManaged false) skips this check.
            if(disposingManaged && false == IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }
        
            if( false == this.HasDispose )
            {
                // These getters throw once HasDispose is true, which is why they are reached only
                // inside the not-disposed branch.
                if(StartLoadingCallback != null)
                {
                    m_startLoadingCallback = null;
                }
                if(FinishLoadingCallback != null)
                {
                    m_finishLoadingCallback = null;
                }
            }
            // Reached on every path except the IllegalObjectStateException throw above.
            base.DisposeInternal(disposingManaged);
        }
        #endregion

        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal SoTexture2(ConstructorCommand c)
        : base(c)
        {
            // This constructor only checks the class-initialized flag; if that throws, the finally
            // block disposes the object.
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
        
        /// <summary>
        /// Constructor for creating objects from native code.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal unsafe SoTexture2(System.IntPtr obj, SoNetBase.ConstructorCommand c )
            : base(SoNetBase.ConstructorCommand.Default)
        {
            bool initSuccess = false;
            try
            {
                if( !(classInitialized) )
                {
                     throw new System.Exception( "Unexpected behavior of static constructors." );
                }
                global::SoTexture2* tmpPtr = (global::SoTexture2*)(obj.ToPointer());
                this.SetUnmanagedHandle(new IntPtr(tmpPtr), true);
                // Set before InitializeManagedFields; of the constructors shown, only this one
                // sets it.
                this.CandidateForStrongReference = true;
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
            m_filename = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "filename")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_image = new IXLAVIK.Inventor.Fields.SoSFImage(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "image")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_wrapT = new IXLAVIK.Inventor.Fields.SoSFEnum<SoTexture.WrapType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "wrapT")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_loadingMode = new IXLAVIK.Inventor.Fields.SoSFEnum<Loadings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "loadingMode")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_renderToTextureProperty = new IXLAVIK.Inventor.Fields.SoSFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderToTextureProperty")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoTexture2() : this(new IntPtr(global::Module1.NewNativeObject("SoTexture2")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Static constructor to make sure that the base class static constructor
        /// is run before the node type is used and registered.
        /// </summary>
        /// <remarks>
        /// You should never use this constructor.
        /// </remarks>
        static SoTexture2()
        {
            // Order matters here: the flag first, then SoNetBase's initialization, then
            // registration, then clearing the shared callback.
            classInitialized = true;
            // Make sure that SoNetBase has been statically initialized.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
            ExtraStaticConstructor();
        }
        
        #region Native methods
        /// <summary>
        /// Returns whether prequalifying files is allowed.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced)]

        /// <summary>
        /// This inline class is generated for class member function:
        /// 'SoTexture2::isAllowPrequalifyFile' declared in file 'SoTexture2.h'.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAllowPrequalifyFile()
        {
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            // Any nonzero native result means true; only 0 gives false.
            bool __inlineReturnValue = 0 == SoTexture2API.isAllowPrequalifyFile((global::SoTexture2*)(tmpUnmanaged.ToPointer()))
               ? false : true;
            bool returnValue = __inlineReturnValue;
            
            // Keeps the node alive until the native call has returned, so finalization cannot
            // release its handle in the middle of the call.
            System.GC.KeepAlive( this );

            return returnValue;
        }
        /// <summary>
        /// load texture.
        /// </summary>
        public unsafe void LoadTexture()
        {
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            // Loads from filename or image into the texture; the loadingMode remarks say MANUAL
            // mode needs this call after those fields change.
            SoTexture2API.loadTexture((global::SoTexture2*)(tmpUnmanaged.ToPointer()));
            
            System.GC.KeepAlive( this );
        }
        
        /// <summary>
        /// Sets whether files are prequalified before loading.
        /// </summary>
        [EditorBrowsable( EditorBrowsableState.Advanced)]

        /// <summary>
        /// This inline class is generated for class member function:
        /// 'SoTexture2::allowPrequalifyFile' declared in file 'SoTexture2.h'.
        /// </summary>
        public unsafe void AllowPrequalifyFile([MarshalAs(UnmanagedType.U1)] bool name_22935)
        {
            int __inlineArg0;
            // The native function takes an int, so false becomes 0 and true becomes 1.
            if(name_22935 == false)
            {
                __inlineArg0 = 0;
            }
            else
            {
                __inlineArg0 = 1;
            }
            int __inline0 = (int)(__inlineArg0);
            System.IntPtr tmpUnmanaged = this.UnmanagedHandle;
            SoTexture2API.allowPrequalifyFile((global::SoTexture2*)(tmpUnmanaged.ToPointer()), __inline0);
            
            System.GC.KeepAlive( this );
        }
        /// <summary>
        /// Callback delegate for prequalifying the image file before
        /// loading it. 
        /// </summary>
        /// <remarks>
        /// See <see cref="IXLAVIK.Inventor.Nodes.SoTexture2.PrequalifyFileCB"/>.
        /// </remarks>
        /// <seealso cref="IXLAVIK.Inventor.Nodes.SoTexture2.AllowPrequalifyFile"/>
        /// <seealso cref="IXLAVIK.Inventor.Nodes.SoTexture2.LoadTexture"/>
        public static SoTexture2.PrequalifyFileCB PrequalifyFileCallback
        {
            get
            {
                return m_prequalifyFileCB;
            }

            set
            {
                m_prequalifyFileCB = value;
                // Only the null or non-null state reaches native code; setting null turns the
                // native prequalify hook off for every texture.
                SetNativePrequalifyFileCallback(null == (System.MulticastDelegate)value);
            }
        }

        /// <summary>
        /// Turns the native prequalify hook off (clear) or on for every texture.
        /// </summary>
        private static void SetNativePrequalifyFileCallback(bool clear)
        {
            global::Module1.SoTexture2_setNativePrequalifyFileCallback(clear);
        }
        #endregion
    }
}

namespace vc.cppcli.attributes.Textures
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
