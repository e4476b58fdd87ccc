namespace IXLAVIK.FXViz.Nodes
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    
    
    /// <summary>
    /// SoBumpMappingProperty class
    /// </summary>
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoBumpMappingProperty : SoNode
    {
        
        /// <summary>
        /// Values are explicit, so the integer stored in the enum field stays fixed. Do not
        /// renumber or reorder them.
        /// </summary>
        public enum NormalMapSpaces
        {
            TANGENT_SPACE = 0,
            MODEL_SPACE = 1,
        }
        
        /// <summary>
        /// Explicit values, as for NormalMapSpaces. Keep them stable.
        /// </summary>
        public enum TextureFormats
        {
            HEIGHT_MAP = 0,
            NORMAL_MAP = 1,
        }
        /// <summary>
        /// Every field below is exposed through a getter that throws once the node is disposed.
        /// </summary>
        private SoSFBool m_isEyeDistanceAttenuation;
        private SoSFBool m_isOnlyClosestLightUsed;
        /// <summary>
        /// Only the static constructor sets this flag. NativeDerivedClassInit and both constructors
        /// check it.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFEnum<NormalMapSpaces> m_normalMapSpace;
        private SoSFEnum<TextureFormats> m_textureFormat;
        private SoSFBool m_isShadowed;

        /// <summary>
        /// Accessor on the normal map space.
        /// </summary>
        public SoSFEnum<NormalMapSpaces> normalMapSpace
        {
            get
            {
                // After dispose, the getter throws rather than hand out a field of a disposed
                // node.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_normalMapSpace;
            }
        }

        /// <summary>
        /// Accessor on the texture format.
        /// </summary>
        public SoSFEnum<TextureFormats> textureFormat
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_textureFormat;
            }
        }

        /// <summary>
        /// Control if the bump mapping is computed with or whitout shadow.
        /// </summary>
        public SoSFBool isShadowed
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_isShadowed;
            }
        }
        
        /// <summary>
        /// Control if the bump mapping is computed with or whitout Eye distance attenuation.
        /// </summary>
        public SoSFBool isEyeDistanceAttenuation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_isEyeDistanceAttenuation;
            }
        }

        /// <summary>
        /// Control if the bump mapping must be compute only with the closest light source.
        /// </summary>
        public SoSFBool isOnlyClosestLightUsed
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_isOnlyClosestLightUsed;
            }
        }
        
        /// <summary>
        /// Called from constructor cctor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            
            // Registers the native node class. This runs once, from the static constructor.
            _InterpreterUtils.SoBumpMappingPropertyClassInit();
        }
        
        
        /// <summary>
        /// This constructor class should be used only from Net framework.
        /// This constructor class should be used only from internal code.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoBumpMappingProperty(SoNetBase.ConstructorCommand c)
             : base(c)
        {
            // Stays false if anything in the try block throws. The finally block uses it to tell a
            // failed construction from a finished one.
            bool ctorCompleted = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                ctorCompleted = true;
            }
            finally
            {
                // Only a throw inside the try leaves the flag false. The partly built wrapper is
                // then disposed before the exception leaves the constructor.
                if (!ctorCompleted)
                {
                    // Important that this call be with disposing true. Because
                    // some objects might be already pointed by members.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// This constructor class should be used only from internal code.
        /// SoBumpMappingProperty class
        /// </summary>
        /// <param name="obj">Unmanaged object handle.</param>
        /// <param name="c">Constructor command.</param>
        protected internal unsafe SoBumpMappingProperty(IntPtr obj, SoNetBase.ConstructorCommand c)
                : base(SoNetBase.ConstructorCommand.DirectConstruct)
        {
            bool ctorCompleted = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                // Attaches the existing native node before the managed fields are set up.
                SetUnmanagedHandle(new IntPtr(((global::SoBumpMappingProperty*)obj.ToPointer())), true);
                InitializeManagedFields();
                ctorCompleted = true;
            }
            finally
            {
                if (!ctorCompleted)
                {
                    // Important that this call be with disposing true. Because
                    // some objects might be already pointed by members.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns true if bump mapping is supported.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSupported()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            
            // Any nonzero native result counts as supported. The U1 attribute marshals the result
            // as a one-byte boolean.
            return _InterpreterUtils.SoBumpMappingPropertyIsSupported() != 0;
        }

        /// <summary>
        /// Helps performing internal initialization.
        /// </summary>
        static SoBumpMappingProperty()
        {
            // Set before NativeDerivedClassInit, whose check would otherwise throw.
            classInitialized = true;
            // Make sure called before this class static constructor
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            
            // Runs after SoNetBase's static constructor has been forced, and only once per
            // application domain.
            NativeDerivedClassInit();
        }

    }
}
