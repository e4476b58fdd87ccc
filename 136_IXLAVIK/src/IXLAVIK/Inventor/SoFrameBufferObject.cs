/*
 * Wraps a native framebuffer object and derives from SoGLRenderToBuffer, which supplies its native
 * delete and its texture binding. Neither constructor here creates a native object: one adopts an
 * existing pointer, and the other leaves the handle to a derived class. Instance methods forward
 * the stored handle to Module1 calls. The static queries for availability, the maximum sample
 * count and multisampling need no instance. Each takes an optional state and passes null when it
 * is left out. Shorter overloads forward to the full form with a null state and, for Bind, a
 * multisample flag of true.
 */
namespace IXLAVIK.Inventor
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.ShadowVolumes;

#pragma warning disable 1591

    // Class
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SoFrameBufferObject : IXLAVIK.Inventor.SoGLRenderToBuffer
    {
        /// <summary>
        /// Adopts an existing native framebuffer; the pointer round trip keeps its address, which
        /// becomes the handle.
        /// </summary>
        protected internal unsafe SoFrameBufferObject(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        {
            System.IntPtr hndl;
            global::SoFrameBufferObject* cast_obj = (global::SoFrameBufferObject*)obj.ToPointer();
            hndl = new System.IntPtr((void*)cast_obj);
            base.SetUnmanagedHandle(hndl);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only passes the command to the base constructor; no handle is set.
        /// </summary>
        protected internal SoFrameBufferObject(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        // Methods
        //
        // C++ :      int getActualSamplesCount()
        //
        public unsafe int GetActualSamplesCount() { int result; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = Module1.ehfx((global::SoFrameBufferObject*)tempUnmanagedHandle.ToPointer()); return result; } 

        //
        // C++ :      SbBool bind(SoState *state = NULL, SbBool bindMultisampleFBO = TRUE)
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Bind() { return Bind((SoState)null, true); } 
        /// <summary>
        /// Keeps the multisample default of true, so Bind(state) is the same as Bind(state, true).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Bind(SoState state) { return Bind(state, true); } 
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Bind(SoState state, [MarshalAs(UnmanagedType.U1)] bool bindMultisampleFBO) { bool result; System.IntPtr stateCastHandle = SoNetBase.GetUnmanagedHandle(state);
// The flag goes to native code as a bool, not as 0 or 1, and any nonzero result maps to true.
System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = (Module1.ehfz((global::SoFrameBufferObject*)tempUnmanagedHandle.ToPointer(), (global::SoState*)stateCastHandle.ToPointer(), bindMultisampleFBO) != 0);GC.KeepAlive(state); return result; } 

        //
        // C++ :      void unbind()
        //
        public unsafe void Unbind() { System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.ehga((global::SoFrameBufferObject*)tempUnmanagedHandle.ToPointer()); } 

        //
        // C++ :      uint32_t getTexture()
        //
        public unsafe uint GetTexture() { uint result; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = Module1.ehfy((global::SoFrameBufferObject*)tempUnmanagedHandle.ToPointer()); return result; } 

        //
        // C++ :      static SbBool isAvailable(SoState *state)
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsAvailable(SoState state) { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
 // Static methods can run before any instance exists, so the call just before this line makes sure
 // SoNetBase's static constructor has run ahead of the native query.
 bool result; IntPtr stateCastHandle = SoNetBase.GetUnmanagedHandle(state);
// Nonzero from native maps to true, and the state is kept reachable until the query returns.
result = (Module1.ehft((global::SoState*)stateCastHandle.ToPointer()) != 0);GC.KeepAlive(state); return result; } 
        /// <summary>
        /// Passes a null state to the full form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsAvailable() { return IsAvailable((SoState)null); } 

        //
        // C++ :      void flush(SoState *state = NULL)
        //
        public unsafe void Flush(SoState state) { System.IntPtr stateCastHandle = SoNetBase.GetUnmanagedHandle(state);
System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.ehgb((global::SoFrameBufferObject*)tempUnmanagedHandle.ToPointer(), (global::SoState*)stateCastHandle.ToPointer());GC.KeepAlive(state); } 
        /// <summary>
        /// Same as Flush(null).
        /// </summary>
        public void Flush() { Flush((SoState)null); } 

        //
        // C++ :      static int32_t getMaxSamples(SoState *state)
        //
        public static unsafe int GetMaxSamples(SoState state) { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
 int result; IntPtr stateCastHandle = SoNetBase.GetUnmanagedHandle(state);
// Returns the native sample count unchanged.
result = Module1.ehfv((global::SoState*)stateCastHandle.ToPointer());GC.KeepAlive(state); return result; } 
        /// <summary>
        /// Same as GetMaxSamples(null).
        /// </summary>
        public static int GetMaxSamples() { return GetMaxSamples((SoState)null); } 

        //
        // C++ :      static SbBool isMultisamplingAvailable(SoState *state)
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsMultisamplingAvailable(SoState state) { System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
 bool result; IntPtr stateCastHandle = SoNetBase.GetUnmanagedHandle(state);
// Nonzero from native maps to true.
result = (Module1.ehfu((global::SoState*)stateCastHandle.ToPointer()) != 0);GC.KeepAlive(state); return result; } 
        /// <summary>
        /// Same as IsMultisamplingAvailable(null).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMultisamplingAvailable() { return IsMultisamplingAvailable((SoState)null); } 

        //
        // C++ :      void setSamplesCount(int samples)
        //
        public unsafe void SetSamplesCount(int samples) { System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.ehfw((global::SoFrameBufferObject*)tempUnmanagedHandle.ToPointer(), samples); } 

        //
        // C++ :      enum Attachment
        //
        public enum Attachments : int
        {
            /// <summary>
            /// Color slots take the values 0 to 15, so a slot number equals its suffix
            /// (COLOR_ATTACHMENT3 is 3).
            /// </summary>
            COLOR_ATTACHMENT0 = 0,
            COLOR_ATTACHMENT1 = 1,
            COLOR_ATTACHMENT2 = 2,
            COLOR_ATTACHMENT3 = 3,
            COLOR_ATTACHMENT4 = 4,
            COLOR_ATTACHMENT5 = 5,
            COLOR_ATTACHMENT6 = 6,
            COLOR_ATTACHMENT7 = 7,
            COLOR_ATTACHMENT8 = 8,
            COLOR_ATTACHMENT9 = 9,
            COLOR_ATTACHMENT10 = 10,
            COLOR_ATTACHMENT11 = 11,
            COLOR_ATTACHMENT12 = 12,
            COLOR_ATTACHMENT13 = 13,
            COLOR_ATTACHMENT14 = 14,
            COLOR_ATTACHMENT15 = 15,
            /// <summary>
            /// Depth, stencil and depth-stencil follow the 16 color slots, at 16, 17 and 18.
            /// </summary>
            DEPTH_ATTACHMENT = 16,
            STENCIL_ATTACHMENT = 17,
            DEPTH_STENCIL_ATTACHMENT = 18,
            /// <summary>
            /// One past DEPTH_STENCIL_ATTACHMENT, so it equals the number of real attachments
            /// listed before it (19).
            /// </summary>
            LAST_ATTACHMENT = 19
        }
    }

}
