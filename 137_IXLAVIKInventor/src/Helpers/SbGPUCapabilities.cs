using System;
using System.Runtime.InteropServices;
using System.Security;

namespace IXLAVIK.Inventor.Helpers
{

    /// <summary>
    /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
    /// Attention: This class is still experimental.<P>
    /// Future releases of Open Inventor could introduce changes.</P>
    /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
    /// Holds detailed information on the graphics accelerator of the current rendering context.
    /// </summary>
    /// 
    public class SbGPUCapabilities : SbGraphicsCapabilities
    {
        #region CONSTRUCTOR

        protected internal SbGPUCapabilities(SoNetBase.ConstructorCommand c)
        : base(c)
        {
        }


        /// <summary>
        /// Wraps an existing native object. The base call stops a second native allocation.
        /// </summary>
        protected internal unsafe SbGPUCapabilities(System.IntPtr obj, SoNetBase.ConstructorCommand c)
        :
            base(SoNetBase.ConstructorCommand.DontCreateInstance)
        {
            IntPtr handle = new IntPtr((void*)((global::SbGPUCapabilities*)obj.ToPointer()));
            SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }


        #endregion

        #region METHOD

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This enum and its values as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// This enum describes the profiles the GPU supports. In OpenGL terms, "profiles" means
        /// the set of supported instructions.
        /// </summary>
        /// 
        public enum Profiles
        {
            /// <summary>
            /// Compatibility profile. Supports functionality from old OpenGL versions (v 1.x and 2.x).
            /// </summary>
            /// 
            COMPATIBILITY = 1,
            /// <summary>
            /// Core profile. Only supports what is provided by compatibility profile and functions introduced in OpenGL 3.0.
            /// </summary>
            /// 
            CORE
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This enum and its values as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// The three main GPU vendors: Intel, AMD and NVidia.
        /// </summary>
        /// 
        public enum GpuVendors
        {
            /// <summary>
            /// Intel GPU
            /// </summary>
            INTEL_GPU = 0,
            /// <summary>
            /// AMD GPU
            /// </summary>
            AMD_GPU,
            /// <summary>
            /// Nvidia GPU
            /// </summary>
            NVIDIA_GPU,
            /// <summary>
            /// Unknown GPU (non classified)
            /// </summary>
            UNKNOWN_GPU
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the maximum number of supported texture units for the fixed pipeline.
        /// If the GPU has no fixed pipeline, then returns 0.
        /// </summary>
        /// 
        public unsafe int GetMaxFixedPipelineTextureUnits()
        {
            int returnValue, result;
            // UnmanagedHandle is read once. The KeepAlive after the call keeps this wrapper, and
            // so possibly its native object, from being collected during the call.
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.bzt((global::SbGPUCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// 
        /// Returns the max number of vertex attributes available to the vertex shader.
        /// A vertex atribute allows you to sent data to the vertex shader per vertex.
        /// </summary>
        /// 
        public unsafe int GetMaxVertexAttribs()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.bzs((global::SbGPUCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the dimensions for the viewport.
        /// </summary>
        /// 
        public unsafe SbVec2i32 GetMaxViewportSize()
        {
            SbVec2i32 returnValue;
            System.IntPtr temp = UnmanagedHandle;
            // Copies the native vector into a managed value, so the result does not depend on the
            // native memory afterwards.
            SbVec2i32 result;
            // Native size in bytes: two 32-bit ints, 2 × 4 = 8.
            int size = 8;
            result = SbUtils.Marshall<SbVec2i32>((IntPtr)(void*)Module1.bzp((global::SbGPUCapabilities*)temp.ToPointer()), size);
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the maximum number of samples available.
        /// </summary>
        /// 
        public unsafe int GetMaxSamples()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.bzu((global::SbGPUCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the maximum size available for a 3D texture.
        /// </summary>
        /// 
        public unsafe int GetMax3DTextureSize()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.bzr((global::SbGPUCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the profile the GPU supports. In OpenGL terms, "profile" means the set of supported instructions.
        /// Compatibility profile supports old instructions from OpenGL v 1.x and 2.x.
        /// Core profile supports "widely" new instructions from OpenGL v 3.0.
        /// </summary>
        /// 
        public unsafe SbGPUCapabilities.Profiles GetProfile()
        {
            SbGPUCapabilities.Profiles returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            // The native int is cast unchecked, so a code outside Profiles passes through as an
            // unnamed value. COMPATIBILITY is 1 and CORE is 2.
            result = (SbGPUCapabilities.Profiles)Module1.bzm((global::SbGPUCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the GLES version of the GPU in the format "abc" where "a" is the major number,
        /// "b" is the minor number and "c" is the micro number.
        /// For example, a GLES version 2.0.0 will return "200". Example: if "version = GetVersion()" then:
        /// GLES major version = version / 100, GLES minor version = version / 10 % 10, GLES version micro = version % 10.
        /// </summary>
        /// 
        public unsafe int GetVersion()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            // Decode as in the summary: 450 gives major 4, minor 5, micro 0.
            result = Module1.bzl((global::SbGPUCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the GPU vendor, i.e. Intel, AMD or NVidia.
        /// </summary>
        /// 
        public unsafe SbGPUCapabilities.GpuVendors GetGpuVendor()
        {
            SbGPUCapabilities.GpuVendors returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            // The native int is cast unchecked. A value outside 0–3 is not mapped to UNKNOWN_GPU.
            result = (SbGPUCapabilities.GpuVendors)Module1.bzn((global::SbGPUCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the maximum size available for texture (usually the width of the texture).
        /// </summary>
        /// 
        public unsafe int GetMaxTextureSize()
        {
            int returnValue, result;
            System.IntPtr temp = UnmanagedHandle;
            result = Module1.bzq((global::SbGPUCapabilities*)temp.ToPointer());
            GC.KeepAlive(this);
            returnValue = result;
            return returnValue;
        }

        /// <summary>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Attention: This method and its return value as still experimental.<P>
        /// Future releases of Open Inventor could introduce changes.</P>
        /// !!!!!!!!!!!!!!!!!!!!!!!!!!!<P>
        /// Returns the GPU model name (for example: "Quadro P5200/PCIe/SSE2" is returned for an Nvidia GPU).
        /// </summary>
        /// 
        public unsafe string GetRenderer()
        {
            string returnValue = null;
            string result;
            System.IntPtr temp = UnmanagedHandle;
            // Copies the native characters into a new managed string.
            returnValue = new string(Module1.bxo(Module1.bzo((global::SbGPUCapabilities*)temp.ToPointer())));
            GC.KeepAlive(this);
            result = returnValue;
            return result;
        }
        #endregion
    }
}
