/*
 * Posts read errors to native code and holds one class-wide handler callback slot. The static
 * constructor sets the initialized flag, forces SoNetBase's static setup and clears the callback.
 * Both constructors, the HandlerCallback getter and Post check that flag and throw if it is unset.
 * Post copies the message into an unmanaged ANSI buffer, hands it to Module1.daxy with the input's
 * native handle, then frees the buffer.
 */
using IXLAVIK;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Errors
{
    public class SoReadError : SoError
    {
        /// <summary>
        /// Only the static constructor sets this, so the checks below fail only if code runs before
        /// that constructor.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Static, so one callback is shared by every instance, and DisposeInternal can reset it.
        /// </summary>
        internal static IXLAVIK.Inventor.Errors.SoError.ErrorCallback m_handlerCallback;
        public static IXLAVIK.Inventor.Errors.SoError.ErrorCallback HandlerCallback
        {
            get
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                else
                {
                    RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                    return m_handlerCallback;
                }
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A false HasDispose means this instance is not yet disposed; because the field is
            // static, disposing any instance clears the callback for the whole class.
            if ((!this.HasDispose && HandlerCallback != null))
            {
                m_handlerCallback = null;
            }
            base.DisposeInternal(disposingManaged);
        }
        static SoReadError()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            m_handlerCallback = null;
        }
        protected internal SoReadError(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        /// <summary>
        /// The c argument is not passed on: the base is always built Deferred, and the given
        /// pointer becomes this object's handle before managed fields are initialized.
        /// </summary>
        protected internal unsafe SoReadError(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoReadError*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
        public unsafe static void Post(SoInput @in, string formatString)
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                IntPtr _ = SoNetBase.GetUnmanagedHandle((SoNetBase)@in);
                // A null message becomes a zero pointer, and FreeHGlobal does nothing for a zero
                // pointer, so the free below needs no null test.
                IntPtr _1 = (IntPtr)((formatString != null) ? Marshal.StringToHGlobalAnsi(formatString) : IntPtr.Zero);
                Module1.daxy((global::SoInput*)(void*)_, (sbyte*)(void*)_1);
                Marshal.FreeHGlobal((IntPtr)_1);
            }
        }
    }
}
