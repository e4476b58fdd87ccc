/*
 * Wraps a native SoTranslation node and exposes its one vector field, translation, as a cached
 * SoSFVec3f wrapper. The static constructor marks the class initialized, runs SoNetBase's static
 * constructor and calls Module1.crap, and the constructors throw if that has not happened.
 * Building from a native pointer stores the handle, then InitializeManagedFields binds the field
 * wrapper by name before chaining to the base class's field setup; any failure there disposes the
 * wrapper. SoShuttle derives from this class, and its own InitializeManagedFields ends by calling
 * this one.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    
    
    /// <summary>
    /// Class Information:     This node defines a translation by a 3D vector. Translations can be used to position geometry in 3D space.
    /// 
    /// File Format/Default:     Translation {
    ///     translation 0 0 0
    /// }
    /// </summary>
    public partial class SoTranslation : SoTransformation
    {
        
        private static bool classInitialized;
        
        /// <summary>
        /// Translation vector
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_translation;
        
        /// <summary>
        /// Translation vector
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec3f translation
        {
            get
            {
                // Checked on every read, so the cached wrapper is never handed out after disposal;
                // otherwise the same instance is returned each time.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_translation;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.crap();
        }

        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoTranslation(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr __pInstance = new System.IntPtr(((global::SoTranslation*)(obj.ToPointer())));
                base.SetUnmanagedHandle(__pInstance, true);
                this.InitializeManagedFields();
                __disposeFlag = true;
            }
            finally
            {
                if ((__disposeFlag == false))
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared with new rather than override, so the call in each constructor binds to its own
        /// class's version; each version must therefore call base.InitializeManagedFields itself so
        /// inherited fields get bound.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The name string must match the native field's name: it is passed with the node's
            // handle to Module1.SoFieldContainer_addField, and the wrapper is built from the
            // pointer that call returns.
            m_translation = new IXLAVIK.Inventor.Fields.SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node by type name and hands its address to the pointer-taking
        /// constructor with CreateInstance.
        /// </summary>
        public unsafe SoTranslation() : this(new IntPtr(global::Module1.NewNativeObject("SoTranslation")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoTranslation(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                __disposeFlag = true;
            }
            finally
            {
                if ((__disposeFlag == false))
                {
                    base.Dispose(true);
                }
            }
        }

        static SoTranslation()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
