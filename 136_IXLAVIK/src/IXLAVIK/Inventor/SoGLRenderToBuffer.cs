/*
 * Base wrapper for native off-screen render buffers that can be bound as textures;
 * SoFrameBufferObject and SoPBuffer derive from it. The static constructor sets the flag the
 * constructors check and creates the shared delete delegate. DisposeInternal frees a GCHandle
 * field and, when this instance owns its native object, schedules that object's delete through
 * PanObjectManager. The short overloads of BindToTexture, ReleaseTexImage and SetRenderToTexture
 * fill in defaults and end in one virtual full-argument method each, so an override of that method
 * sees calls made through any overload. Booleans go to native code as 1 or 0, and enums as their
 * int values.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Caches;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.ShadowVolumes;

#pragma warning disable 1591

namespace IXLAVIK.Inventor
{
    // Class
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoGLRenderToBuffer : SoNetBase
    {
        /// <summary>
        /// One delegate shared by this class and any subclass that doesn't replace DisposeInternal;
        /// the static field keeps it reachable for later deletes.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate;
        private static bool classInitialized;

        /// <summary>
        /// Static constructor: the flag the constructors check, and the native delete.
        /// </summary>
        static SoGLRenderToBuffer()
        {
            classInitialized = true;
            deleteDelegate = new SoNetBase.DeleteDelegate(DeleteNative);
            // Makes sure SoNetBase's static constructor has run before any instance is set up.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        }

        private static unsafe void DeleteNative(System.IntPtr handle)
        {
            global::Module1.SoGLRenderToBuffer_delete((global::SoGLRenderToBuffer*)handle.ToPointer());
        }
        /// <summary>
        /// Freed in DisposeInternal only when IsAllocated is true; a default GCHandle reports
        /// false, so Free is skipped if it was never set.
        /// </summary>
        private GCHandle m_setGraphicConfigTemplate_gTemplate_StrongReference;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {

            // Everything inside runs only once, while the instance is not yet disposed.
            if (!this.HasDispose)
            {
              if (this.m_setGraphicConfigTemplate_gTemplate_StrongReference.IsAllocated)
              {
                // Freed whether or not this instance owns its native object, and before any native
                // delete is scheduled.
                this.m_setGraphicConfigTemplate_gTemplate_StrongReference.Free();
              }
              // Only an instance that owns its native object schedules its delete.
              if (this.DeleteUnmanagedWhenDisposing)
              {
                if (this.UnmanagedHandleNoThrow != System.IntPtr.Zero)
                {
                  PanObjectManager.ScheduleDelete(deleteDelegate,UnmanagedHandleNoThrow, this.GetType(),disposingManaged);
                }
                else
                {
                  // A zero handle means no native object was attached, so the problem is only
                  // reported through tracing.
                  Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                }
              }
            };
            // Runs in every case, after the handle and the native delete have been dealt with.
            base.DisposeInternal(disposingManaged);
        }
    
            
        // Constructors
        protected internal SoGLRenderToBuffer(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Throws if the static constructor has not set the flag and the delete delegate.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        protected internal unsafe SoGLRenderToBuffer(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            System.IntPtr hndl;
            // Adopts an existing native buffer; its address becomes the handle unchanged.
            global::SoGLRenderToBuffer* cast_obj = (global::SoGLRenderToBuffer*)obj.ToPointer();
            hndl = new System.IntPtr((void*)cast_obj);
            base.SetUnmanagedHandle(hndl);
            base.InitializeManagedFields();
        }
        

        /// <summary>
        /// Faces go to native code as ints 0 to 5, so each member must keep its number.
        /// </summary>
        public enum CubeMapTextureFaces : int
        {
            TEXTURE_CUBE_MAP_POSITIVE_X = 0,
            TEXTURE_CUBE_MAP_POSITIVE_Y = 1,
            TEXTURE_CUBE_MAP_POSITIVE_Z = 2,
            TEXTURE_CUBE_MAP_NEGATIVE_X = 3,
            TEXTURE_CUBE_MAP_NEGATIVE_Y = 4,
            TEXTURE_CUBE_MAP_NEGATIVE_Z = 5
        }

        /// <summary>
        /// Formats go to native code as ints; TEXTURE_RGB is 0, the default used by the short
        /// SetRenderToTexture overloads.
        /// </summary>
        public enum TextureFormats : int
        {
            TEXTURE_RGB = 0,
            TEXTURE_RGBA = 1,
            TEXTURE_DEPTH = 2,
            TEXTURE_DEPTH16 = 3,
            TEXTURE_DEPTH_RGBA = 4,
            TEXTURE_RGB_FLOAT16 = 5,
            TEXTURE_RGBA_FLOAT16 = 6,
            TEXTURE_RGB_FLOAT32 = 7,
            TEXTURE_RGBA_FLOAT32 = 8,
            TEXTURE_STENCIL_INDEX8 = 9,
            TEXTURE_STENCIL_INDEX = 10,
            TEXTURE_DEPTH_STENCIL = 11,
            TEXTURE_UNKNOW = 12
        }

        /// <summary>
        /// Targets go to native code as ints; TEXTURE_2D is 1, the default used by the short
        /// SetRenderToTexture overloads.
        /// </summary>
        public enum TextureTargets : int
        {
            TEXTURE_1D = 0,
            TEXTURE_2D = 1,
            TEXTURE_3D = 2,
            TEXTURE_CUBE_MAP = 3,
            TEXTURE_RECTANGLE = 4
        }

        // Methods
        //
        // C++ :      SbBool bindToTexture(SbBool bindDepth = FALSE, int cubeMapFace = -1)
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public bool BindToTexture() { return BindToTexture(false, -1); } 
        /// <summary>
        /// Uses -1 for the cube-map face, the value the full form treats as no face.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool BindToTexture([MarshalAs(UnmanagedType.U1)] bool bindDepth) { return BindToTexture(bindDepth, -1); } 

        //
        // C++ :      SbBool releaseTexImage(SbBool depth = FALSE)
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReleaseTexImage() { return ReleaseTexImage(false); } 

        //
        // C++ :      void setRenderToTexture(SbBool enable, TextureFormats format = TEXTURE_RGB, TextureTargets target = TEXTURE_2D, SbBool autoMipmap = FALSE, SbBool absoluteFormat = FALSE)
        //
        public void SetRenderToTexture([MarshalAs(UnmanagedType.U1)] bool enable, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureFormats format, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureTargets target) { SetRenderToTexture(enable, format, target, false, false); } 
        /// <summary>
        /// Adds autoMipmap; absoluteFormat stays false.
        /// </summary>
        public void SetRenderToTexture([MarshalAs(UnmanagedType.U1)] bool enable, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureFormats format, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureTargets target, [MarshalAs(UnmanagedType.U1)] bool autoMipmap) { SetRenderToTexture(enable, format, target, autoMipmap, false); } 
        /// <summary>
        /// Uses the defaults TEXTURE_RGB and TEXTURE_2D with both flags false; for example,
        /// SetRenderToTexture(true) reaches native code as 1, 0, 1, 0, 0.
        /// </summary>
        public void SetRenderToTexture([MarshalAs(UnmanagedType.U1)] bool enable) { SetRenderToTexture(enable, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureFormats.TEXTURE_RGB, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureTargets.TEXTURE_2D, false, false); } 
        /// <summary>
        /// Keeps the given format and fills in TEXTURE_2D with both flags false.
        /// </summary>
        public void SetRenderToTexture([MarshalAs(UnmanagedType.U1)] bool enable, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureFormats format) { SetRenderToTexture(enable, format, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureTargets.TEXTURE_2D, false, false); } 

        /// <summary>
        /// Binds the buffer (its depth with bindDepth) to the current texture, or to the face of a
        /// cube map (-1 for none).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool BindToTexture([MarshalAs(UnmanagedType.U1)] bool bindDepth, int cubeMapFace) { System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; return global::Module1.SoGLRenderToBuffer_bindToTexture((global::SoGLRenderToBuffer*)tempUnmanagedHandle.ToPointer(), bindDepth ? 1 : 0, cubeMapFace) != 0; } 

        /// <summary>
        /// The depth flag is sent as 1 or 0, and any nonzero native result maps to true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool ReleaseTexImage([MarshalAs(UnmanagedType.U1)] bool depth) { System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; return global::Module1.SoGLRenderToBuffer_releaseTexImage((global::SoGLRenderToBuffer*)tempUnmanagedHandle.ToPointer(), depth ? 1 : 0) != 0; } 

        /// <summary>
        /// Every SetRenderToTexture overload ends here. For example, enable with
        /// TEXTURE_RGBA_FLOAT16 and TEXTURE_CUBE_MAP, with no flags given, is sent as 1, 6, 3, 0,
        /// 0.
        /// </summary>
        public virtual unsafe void SetRenderToTexture([MarshalAs(UnmanagedType.U1)] bool enable, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureFormats format, IXLAVIK.Inventor.SoGLRenderToBuffer.TextureTargets target, [MarshalAs(UnmanagedType.U1)] bool autoMipmap, [MarshalAs(UnmanagedType.U1)] bool absoluteFormat) { System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; global::Module1.SoGLRenderToBuffer_setRenderToTexture((global::SoGLRenderToBuffer*)tempUnmanagedHandle.ToPointer(), enable ? 1 : 0, (int)format, (int)target, autoMipmap ? 1 : 0, absoluteFormat ? 1 : 0); } 

        //
        // C++ :      void shareCurrentContext()
        //
        public unsafe void ShareCurrentContext() { System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.ehta((global::SoGLRenderToBuffer*)tempUnmanagedHandle.ToPointer()); } 
    }
}
