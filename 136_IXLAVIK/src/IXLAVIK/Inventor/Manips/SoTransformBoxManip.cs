/*
 * Wraps a native SoTransformBoxManip object for managed code as a subclass of SoTransformManip.
 * The static constructor marks the class initialized, forces SoNetBase's static constructor to run
 * and calls Module1.cqmw; both instance constructors throw if that mark is missing. Building an
 * instance means creating the native object with Module1.NewNativeObject by type name, then having
 * the pointer-taking constructor store its address as the unmanaged handle and call
 * InitializeManagedFields.
 */
namespace IXLAVIK.Inventor.Manips
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    
    
    /// <summary>
    /// Class Information:     SoTransformBoxManip is a manipulator that lets the user interactively transform (translate, rotate and scale) an object.
    /// </summary>
    public partial class SoTransformBoxManip : SoTransformManip
    {
        
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cqmw();
        }

        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoTransformBoxManip(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Set to true only after the handle and fields are in place; any throw before then
            // leaves it false, and the finally block disposes the object while the exception
            // carries on.
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr __pInstance = new System.IntPtr(((global::SoTransformBoxManip*)(obj.ToPointer())));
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
        /// CreateInstance is handed on, yet the pointer constructor ignores c and gives Disable to
        /// its base.
        /// </summary>
        public unsafe SoTransformBoxManip() : this(new IntPtr(global::Module1.NewNativeObject("SoTransformBoxManip")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoTransformBoxManip(SoNetBase.ConstructorCommand c) : 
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

        static SoTransformBoxManip()
        {
            classInitialized = true;
            // SoNetBase's static constructor has to run to completion before Module1.cqmw is
            // called.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
