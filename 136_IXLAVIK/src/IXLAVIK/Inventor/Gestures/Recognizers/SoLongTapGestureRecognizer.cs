/*
 * Wraps a native long-tap gesture recognizer and exposes its spatial restriction as an int. The
 * parameterless constructor creates the native object by name through Module1.NewNativeObject and
 * adopts the pointer. Both accessors reinterpret the handle as the native type, call into Module1,
 * and keep the wrapper alive until the native call returns.
 */
namespace IXLAVIK.Inventor.Gestures.Recognizers
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    using System.Security.Permissions;
    
    
    public class SoLongTapGestureRecognizer : SoGestureRecognizer
    {

        /// <summary>
        /// Adopts the given native pointer; the command argument is ignored.
        /// </summary>
        /// <summary>
        /// Creates a new recognizer, to be added to a touch manager.
        /// </summary>
        public unsafe SoLongTapGestureRecognizer() : this(new System.IntPtr(global::Module1.NewNativeObject("SoLongTapGestureRecognizer")), SoNetBase.ConstructorCommand.CreateInstance)
        {
        }

        /// <summary>
        /// Always calls the base with NOTALLOCATE, so the base allocates nothing and the handle is
        /// taken only from obj.
        /// </summary>
        protected internal unsafe SoLongTapGestureRecognizer(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            global::SoLongTapGestureRecognizer* native = ((global::SoLongTapGestureRecognizer*)(obj.ToPointer()));
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }

        protected internal SoLongTapGestureRecognizer(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        
        /// <summary>
        /// Reads the value through Module1.cyki and returns it unchanged; the managed side does no
        /// conversion or clamping.
        /// </summary>
        public unsafe int GetSpatialRestriction()
        {
            global::SoLongTapGestureRecognizer* thisNR = ((global::SoLongTapGestureRecognizer*)(this.UnmanagedHandle.ToPointer()));
            int result = global::Module1.cyki(thisNR);
            // Without this call, the wrapper could become unreachable once thisNR was taken and be
            // finalized during the native read.
            System.GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Forwards input unchanged to Module1.cykk; out-of-range values are not checked here.
        /// </summary>
        public unsafe void SetSpatialRestriction(int input)
        {
            global::SoLongTapGestureRecognizer* thisNR = ((global::SoLongTapGestureRecognizer*)(this.UnmanagedHandle.ToPointer()));
            global::Module1.cykk(thisNR, input);
            System.GC.KeepAlive(this);
            return;
        }
    }
}
