/*
 * Wraps a native SoTrackballManip object as a SoTransformManip for managed code. Type setup
 * happens once in the static constructor: it sets classInitialized, makes SoNetBase's static
 * constructor run and calls Module1.cqiq, and each instance constructor refuses to continue if the
 * flag was never set. New objects come from Module1.NewNativeObject by type name, and their
 * address goes to the constructor that wraps an existing native pointer as this object's unmanaged
 * handle.
 */
namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    
    
    /// <summary>
    /// Class Information:     SoTrackballManip is a manipulator that lets the user interactively change the orientation of an object.
    /// </summary>
    public partial class SoTrackballManip : SoTransformManip
    {
        
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cqiq();
        }

        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoTrackballManip(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Remains false if the guard, SetUnmanagedHandle or InitializeManagedFields throws, so
            // the finally block disposes the partly built wrapper before the exception leaves.
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr __pInstance = new System.IntPtr(((global::SoTrackballManip*)(obj.ToPointer())));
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
        /// Passes CreateInstance along, but the pointer constructor does not read c and always
        /// passes Disable to its base.
        /// </summary>
        public unsafe SoTrackballManip() : this(new IntPtr(global::Module1.NewNativeObject("SoTrackballManip")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoTrackballManip(SoNetBase.ConstructorCommand c) : 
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

        static SoTrackballManip()
        {
            classInitialized = true;
            // Forces SoNetBase's static constructor to complete before Module1.cqiq runs.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
