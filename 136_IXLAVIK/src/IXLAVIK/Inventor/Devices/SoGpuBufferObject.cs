/*
 * Wraps a native GPU buffer object for managed code. The static constructor sets classInitialized,
 * forces the SoNetBase static constructor to run, then registers the native class, and every
 * instance constructor throws if that flag is still unset. The public constructors build a new
 * native buffer through CommonConstructor, with STATIC and SHARED as defaults. The protected
 * constructors either leave handle setup to the base class or adopt an existing native pointer.
 * The two getters read the frequency and nature back from the native object.
 */
namespace IXLAVIK.Inventor.Devices
{
    using System;
    using System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    
    
    public  partial class SoGpuBufferObject : IXLAVIK.Inventor.Devices.SoBufferObject {
        /// <summary>
        /// How often the buffer is accessed.
        /// </summary>
        public enum BufferAccessFrequencies {
            /// <summary>
            /// These numbers are cast to int for the native constructor and cast back from the
            /// native enum in GetAccessFrequency, so each must match its native counterpart.
            /// </summary>
            STATIC = unchecked((int)(0)),
            DYNAMIC = unchecked((int)(1))
        }
        
        /// <summary>
        /// Like the frequencies, these values cross to native code by plain casts, in
        /// CommonConstructor and GetAccessNature.
        /// </summary>
        public enum BufferAccessNatures {
            SHARED = unchecked((int)(0)),
            DEVICE = unchecked((int)(1))
        }
        /// <summary>
        /// Set as the first step of the static constructor; each constructor and
        /// NativeDerivedClassInit throw if it is still false.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit() {
            if ((classInitialized == false)) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Runs only from the static constructor, after the flag is set and SoNetBase has been
            // initialized.
            global::NativeMethods.SoGpuBufferObject_InitClass();
        }
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SoGpuBufferObject() : 
                base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Default) {
            // The flag turns true only after the last step succeeds, so if CommonConstructor or
            // InitializeManagedFields throws, the finally block calls Dispose(true) on the
            // half-built object.
            bool constructorCalledSuccessfully = false;
            try {
                if ((classInitialized == false)) {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // With no arguments the buffer is created as STATIC and SHARED.
                this.CommonConstructor(SoGpuBufferObject.BufferAccessFrequencies.STATIC, SoGpuBufferObject.BufferAccessNatures.SHARED);
                this.InitializeManagedFields();
                constructorCalledSuccessfully = true;
            }
            finally {
                if ((constructorCalledSuccessfully == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        public SoGpuBufferObject(SoGpuBufferObject.BufferAccessFrequencies accessFrequency) : 
                base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Default) {
            bool constructorCalledSuccessfully = false;
            try {
                if ((classInitialized == false)) {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // Only the frequency is chosen here; the nature stays SHARED.
                this.CommonConstructor(accessFrequency, SoGpuBufferObject.BufferAccessNatures.SHARED);
                this.InitializeManagedFields();
                constructorCalledSuccessfully = true;
            }
            finally {
                if ((constructorCalledSuccessfully == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Creates no native buffer and passes the command on to the base class, leaving the handle
        /// to be set elsewhere.
        /// </summary>
        protected internal SoGpuBufferObject(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(c) {
            bool constructorCalledSuccessfully = false;
            try {
                if ((classInitialized == false)) {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                constructorCalledSuccessfully = true;
            }
            finally {
                if ((constructorCalledSuccessfully == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Constructor. This function only called by native code. Managed code should use following ctor:
        /// SoGpuBufferObject(SoType classtype)
        /// </summary>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal unsafe SoGpuBufferObject(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : 
                base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Default) {
            bool constructorCalledSuccessfully = false;
            try {
                if ((classInitialized == false)) {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                global::System.IntPtr localunmanagedHandle;
                // Adopts an existing native object instead of creating one; the base receives
                // Default rather than c.
                global::SoGpuBufferObject* tmpobj = ((global::SoGpuBufferObject*)(obj.ToPointer()));
                localunmanagedHandle = new global::System.IntPtr(tmpobj);
                this.SetUnmanagedHandle(localunmanagedHandle, true);
                this.InitializeManagedFields();
                constructorCalledSuccessfully = true;
            }
            finally {
                if ((constructorCalledSuccessfully == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoGpuBufferObject() {
            // The flag must be set before NativeDerivedClassInit runs, or that method throws.
            // RunClassConstructor makes sure SoNetBase's static setup has finished before the
            // native class is registered.
            classInitialized = true;
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// explicitly specified at construction as SHARED or DEVICE
        /// </summary>
        public unsafe SoGpuBufferObject.BufferAccessNatures GetAccessNature() {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            // The native enum value is cast straight to BufferAccessNatures, so it relies on the
            // matching numbers above.
            global::SoGpuBufferObject.BufferAccessNature retValue = global::NativeMethods.SoGpuBufferObject_GetAccessNature(((global::SoGpuBufferObject*)(tmpthis.ToPointer())));
            global::System.GC.KeepAlive(this);
            return ((SoGpuBufferObject.BufferAccessNatures)(retValue));
        }
        
        /// <summary>
        /// Makes the native buffer with the given access frequency and nature.
        /// </summary>
        private unsafe void CommonConstructor(SoGpuBufferObject.BufferAccessFrequencies accessFrequency, SoGpuBufferObject.BufferAccessNatures accessNature) {
            // Both enums go to native code as ints; for example, DYNAMIC with DEVICE passes 1 and
            // 1.
            this.SetUnmanagedHandle(new global::System.IntPtr(global::Module1.SoGpuBufferObject_new(((int)(accessFrequency)), ((int)(accessNature)))), true);
        }
        
        public unsafe SoGpuBufferObject.BufferAccessFrequencies GetAccessFrequency() {
            global::System.IntPtr tmpthis;
            tmpthis = this.UnmanagedHandle;
            global::SoGpuBufferObject.BufferAccessFrequency retValue = global::NativeMethods.SoGpuBufferObject_GetAccessFrequency(((global::SoGpuBufferObject*)(tmpthis.ToPointer())));
            // Keeps this wrapper reachable until the native call has returned.
            global::System.GC.KeepAlive(this);
            return ((SoGpuBufferObject.BufferAccessFrequencies)(retValue));
        }
    }
}
