namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Class Information:     This manip is used to move (translate), rotate and scale an object.
    /// </summary>
    public partial class SoTransformerManip : SoTransformManip
    {
        
        /// <summary>
        /// Guard checked by the constructors and the native init. It is set at the top of the
        /// static constructor.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Native registration for this manip class. It is called once, after SoNetBase
            // initialization, from the static constructor.
            Module1.cqyo();
        }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoTransformerManip(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            bool __disposeFlag = false;
            // On failure before the flag becomes true, the finally block disposes the partially
            // constructed object.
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
        
        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoTransformerManip(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            bool __disposeFlag = false;
            // Same dispose-on-failure pattern, covering SetUnmanagedHandle and
            // InitializeManagedFields.
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr __pInstance = new System.IntPtr(((global::SoTransformerManip*)(obj.ToPointer())));
                // Adopts the native pointer before the field wrappers are created from it.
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

        public unsafe SoTransformerManip() : this(new IntPtr(global::Module1.NewNativeObject("SoTransformerManip")), SoNetBase.ConstructorCommand.CreateInstance) { }

        static SoTransformerManip()
        {
            classInitialized = true;
            // Base setup has to complete before native class registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// If TRUE, a transformer manipulator will highlight the currently active side of its control geometry when the mouse moves over it (the part will be hilighted in the preselection color).
        /// </summary>
        [return: MarshalAsAttribute(UnmanagedType.U1)]
        public unsafe bool IsLocateHighlighting()
        {
            bool __retValue;
            System.IntPtr tempHandle6 = this.UnmanagedHandle;
            bool __tempReturn10;
            // The native call returns an integer flag. Zero maps to false and any nonzero value
            // maps to true.
            if ((Module1.ddkt(((global::SoTransformerManip*)(tempHandle6.ToPointer()))) == 0))
            {
                __tempReturn10 = false;
            }
            else
            {
                __tempReturn10 = true;
            }
            __retValue = __tempReturn10;
            // Keeps this wrapper reachable until the native call returns, so finalization cannot
            // release the handle while it is in use.
            GC.KeepAlive(this);
            return __retValue;
        }
        
        /// <summary>
        /// If TRUE, a transformer manipulator will highlight the currently active side of its control geometry when the mouse moves over it (the part will be hilighted in the preselection color).
        /// </summary>
        public unsafe void SetLocateHighlighting([MarshalAsAttribute(UnmanagedType.U1)] bool onOff)
        {
            int __tempArg11;
            // Converts the bool to 0 or 1 for the native setter.
            if ((onOff == false))
            {
                __tempArg11 = 0;
            }
            else
            {
                __tempArg11 = 1;
            }
            int __tempArgCallSite = __tempArg11;
            System.IntPtr tempHandle7 = this.UnmanagedHandle;
            Module1.ddku(((global::SoTransformerManip*)(tempHandle7.ToPointer())), __tempArgCallSite);
            // Prevents collection of this wrapper while the native setter is still using its
            // handle.
            GC.KeepAlive(this);
        }
        
        /// <summary>
        /// This method unsquishes the knobs of a transformer manipulator. Squishing occurs when the transformer manipulator dragger is too small to display all of the control parts correctly. The dragger squishes the translator, scale and rotator parts by moving them closer to the center of th...
        /// </summary>
        public unsafe void UnsquishKnobs()
        {
            System.IntPtr tempHandle8 = this.UnmanagedHandle;
            Module1.ddks(((global::SoTransformerManip*)(tempHandle8.ToPointer())));
            // Keeps the wrapper alive across the native call, so its handle stays valid.
            GC.KeepAlive(this);
        }
    }
}
