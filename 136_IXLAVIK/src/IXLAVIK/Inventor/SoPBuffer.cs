/*
 * Wraps a native pbuffer and derives from SoGLRenderToBuffer, which supplies its disposal and
 * texture binding. Methods read the stored handle and forward it to Module1 calls. The
 * SetRenderToTexture overloads are declared again here but still end in the base class's virtual
 * five-argument method, so they behave the same as the base overloads. ShareCurrentContext hides
 * the base method of the same name. A call through a SoPBuffer-typed reference uses this class's
 * native call; one through a SoGLRenderToBuffer reference uses the base class's.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Caches;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Misc;

#pragma warning disable 1591

namespace IXLAVIK.Inventor
{
    // Class
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class SoPBuffer : IXLAVIK.Inventor.SoGLRenderToBuffer
    {
        // Constructors
        //
        // C++ :   SoPBuffer()
        //
        protected SoPBuffer() : base(SoNetBase.ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        {
            // Only the managed fields are set up here; this constructor sets no native handle.
            InitializeManagedFields();
        }

        /// <summary>
        /// Adopts an existing native pbuffer; its address becomes the handle unchanged.
        /// </summary>
        protected internal unsafe SoPBuffer(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        {
            System.IntPtr hndl;
            global::SoPBuffer* cast_obj = (global::SoPBuffer*)obj.ToPointer();
            hndl = new System.IntPtr((void*)cast_obj);
            base.SetUnmanagedHandle(hndl);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Only passes the command to the base constructor.
        /// </summary>
        protected internal SoPBuffer(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        // Methods
        //
        // C++ :       void setRenderToTexture(SbBool enable, TextureFormats format = TEXTURE_RGB, TextureTargets target = TEXTURE_2D,\nSbBool autoMipmap = FALSE, SbBool absoluteFormat = FALSE)
        //
        public void SetRenderToTexture([MarshalAs(UnmanagedType.U1)] bool enable) { SetRenderToTexture(enable, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureFormats.TEXTURE_RGB, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureTargets.TEXTURE_2D, false, false); } 
        /// <summary>
        /// Fills in false for autoMipmap and absoluteFormat.
        /// </summary>
        public void SetRenderToTexture([MarshalAs(UnmanagedType.U1)] bool enable, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureFormats format, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureTargets target) { SetRenderToTexture(enable, format, target, false, false); } 
        /// <summary>
        /// Fills in TEXTURE_2D, with both flags false.
        /// </summary>
        public void SetRenderToTexture([MarshalAs(UnmanagedType.U1)] bool enable, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureFormats format) { SetRenderToTexture(enable, format, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureTargets.TEXTURE_2D, false, false); } 
        /// <summary>
        /// Adds autoMipmap; absoluteFormat stays false.
        /// </summary>
        public void SetRenderToTexture([MarshalAs(UnmanagedType.U1)] bool enable, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureFormats format, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureTargets target, [MarshalAs(UnmanagedType.U1)] bool autoMipmap) { SetRenderToTexture(enable, format, target, autoMipmap, false); } 
        //
        // C++ :       SoGLContext * getContext()
        //
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe IXLAVIK.Inventor.Devices.SoGLContext GetContext() { IXLAVIK.Inventor.Devices.SoGLContext result; global::SoGLContext* resultCppF; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; resultCppF = Module1.elbi((global::SoPBuffer*)tempUnmanagedHandle.ToPointer()); if (resultCppF == null) { return null; }; result = (IXLAVIK.Inventor.Devices.SoGLContext)IXLAVIK.Inventor.SoNetBase.CreateProperInstance(resultCppF, typeof(IXLAVIK.Inventor.Devices.SoGLContext)); return result; } 

        //
        // C++ :      void shareCurrentContext()
        //
        public unsafe void ShareCurrentContext() { System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.elbh((global::SoPBuffer*)tempUnmanagedHandle.ToPointer()); } 
    }

}
