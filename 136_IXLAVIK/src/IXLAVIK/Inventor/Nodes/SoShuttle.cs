namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    
    
    /// <summary>
    ///     Class Information:     This subclass of SoTranslation enables the translation back and forth between two endpoints along a fixed direction. Two kinds of fields in SoShuttle control this translation. The speed field sets the translation speed, and the on field enables translation along the direction.
    /// 
    /// File Format/Default:     Shuttle {
    ///     translation 0 0 0
    ///     translation0 -1 0 0
    ///     translation1 1 0 0
    ///     speed 1
    ///     on TRUE
    /// }
    /// </summary>
    public partial class SoShuttle : SoTranslation
    {
        
        /// <summary>
        /// Enables the translation
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFBool m_on;
        
        /// <summary>
        /// Guard for static constructor ordering. Every constructor and the native init check it.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
        /// Translation rate when on
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_speed;
        
        /// <summary>
        /// First and second endpoints of shuttle path
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_translation0;
        
        /// <summary>
        /// First and second endpoints of shuttle path
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_translation1;
        
        /// <summary>
        /// First and second endpoints of shuttle path
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec3f translation0
        {
            get
            {
                // Access after disposal throws. The same check guards translation1, speed and on.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_translation0;
            }
        }
        
        /// <summary>
        /// First and second endpoints of shuttle path
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec3f translation1
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_translation1;
            }
        }
        
        /// <summary>
        /// Translation rate when on
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat speed
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_speed;
            }
        }
        
        /// <summary>
        /// Enables the translation
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBool on
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_on;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Registers the native class. Because SoShuttle derives from SoTranslation, the
            // SoTranslation static constructor has run by the time this type's constructors call
            // the base.
            Module1.clgu();
        }

        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoShuttle(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            bool __disposeFlag = false;
            // Construction failure before the flag is set triggers disposal in the finally block,
            // so the adopted handle is released.
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr __pInstance = new System.IntPtr(((global::SoShuttle*)(obj.ToPointer())));
                // The native pointer becomes this wrapper's handle. InitializeManagedFields then
                // builds the on, speed, translation0 and translation1 wrappers from it.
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

        protected new unsafe void InitializeManagedFields()
        {
            m_on = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "on")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_speed = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "speed")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_translation0 = new IXLAVIK.Inventor.Fields.SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation0")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_translation1 = new IXLAVIK.Inventor.Fields.SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation1")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoShuttle(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool __disposeFlag = false;
            // Same failure-disposal guard for the field-initializing constructor.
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

        static SoShuttle()
        {
            classInitialized = true;
            // Base runtime setup before native registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
