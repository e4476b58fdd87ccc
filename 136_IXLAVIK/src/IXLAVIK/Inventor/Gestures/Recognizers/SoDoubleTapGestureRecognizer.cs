/*
 * Wraps a native double-tap gesture recognizer and forwards its spatial restriction to native
 * code. The public constructor asks Module1.NewNativeObject for a native instance by class name
 * and adopts the returned pointer. Each accessor casts the stored handle back to the native type,
 * calls one Module1 function, and then keeps the wrapper reachable until the call has returned.
 */
namespace IXLAVIK.Inventor.Gestures.Recognizers
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    using System.Security.Permissions;
    
    
    public class SoDoubleTapGestureRecognizer : SoGestureRecognizer
    {

        /// <summary>
        /// Adopts the given native pointer; the command argument is ignored.
        /// </summary>
        /// <summary>
        /// Creates a new recognizer, to be added to a touch manager.
        /// </summary>
        public unsafe SoDoubleTapGestureRecognizer() : this(new System.IntPtr(global::Module1.NewNativeObject("SoDoubleTapGestureRecognizer")), SoNetBase.ConstructorCommand.CreateInstance)
        {
        }

        /// <summary>
        /// Chains to the base with NOTALLOCATE, so the pointer from NewNativeObject is stored once,
        /// here, as the handle.
        /// </summary>
        protected internal unsafe SoDoubleTapGestureRecognizer(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            global::SoDoubleTapGestureRecognizer* native = ((global::SoDoubleTapGestureRecognizer*)(obj.ToPointer()));
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }

        protected internal SoDoubleTapGestureRecognizer(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Returns whatever int Module1.cwdq reports for the native recognizer; no range or unit is
        /// applied on this side.
        /// </summary>
        public unsafe int GetSpatialRestriction()
        {
            global::SoDoubleTapGestureRecognizer* thisNR = ((global::SoDoubleTapGestureRecognizer*)(this.UnmanagedHandle.ToPointer()));
            int result = global::Module1.cwdq(thisNR);
            // Keeps this wrapper reachable until after the native call, so it cannot be finalized
            // while thisNR is still in use.
            System.GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Passes input to Module1.cwdt unchanged, with no validation here, so any int, negative
        /// values included, reaches native code.
        /// </summary>
        public unsafe void SetSpatialRestriction(int input)
        {
            global::SoDoubleTapGestureRecognizer* thisNR = ((global::SoDoubleTapGestureRecognizer*)(this.UnmanagedHandle.ToPointer()));
            global::Module1.cwdt(thisNR, input);
            System.GC.KeepAlive(this);
            return;
        }
    }
}
