/*
 * Wraps a native SoTabBoxManip object so managed code can use it as a SoTransformManip. The static
 * constructor sets classInitialized, forces SoNetBase's static constructor to run and then calls
 * Module1.cmdh, and every instance constructor throws unless that flag is set. The public
 * constructor gets a new native object from Module1.NewNativeObject by type name and passes its
 * address to the pointer-taking constructor, which stores it as the unmanaged handle.
 */
namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    
    
    /// <summary>
    /// Class Information:     SoTabBoxManip provides a manip that scales the extent of an object...
    /// </summary>
    public partial class SoTabBoxManip : SoTransformManip
    {
        
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cmdh();
        }

        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoTabBoxManip(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Becomes true only once every step has succeeded; if SetUnmanagedHandle or
            // InitializeManagedFields throws, the finally block disposes the half-built wrapper
            // and the exception still propagates.
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr __pInstance = new System.IntPtr(((global::SoTabBoxManip*)(obj.ToPointer())));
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
        /// Chains with CreateInstance; the pointer constructor does not read c and passes Disable
        /// to its base.
        /// </summary>
        public unsafe SoTabBoxManip() : this(new IntPtr(global::Module1.NewNativeObject("SoTabBoxManip")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoTabBoxManip(SoNetBase.ConstructorCommand c) : 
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

        static SoTabBoxManip()
        {
            classInitialized = true;
            // SoNetBase's static constructor must finish before Module1.cmdh is called.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
