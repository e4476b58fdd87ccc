/*
 * Wraps a compressed CPU buffer, adding Map overloads that fill in defaults and a dispose step for
 * one GCHandle field. Each Map overload forwards to a four-argument Map: it passes 0 when no start
 * position is given, and the value from the Module1 NPOS call as the last argument.
 * DisposeInternal refuses a managed dispose while IsDisposable is false, frees the handle if it is
 * still allocated and the object is not yet disposed, then hands off to the base. Static and
 * instance setup follow the same readiness-flag pattern as the other buffer wrappers.
 */
namespace IXLAVIK.LDM.Tiles
{
using System;
using System.ComponentModel;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Registry;
using IXLAVIK.LDM.Tiles;
using IXLAVIK.Shared;

    public partial class SoCpuBufferCompressed : SoCpuBufferObject
    {
        private static bool classInitialized;
        /// <summary>
        /// When allocated, this GCHandle refers to a managed object. It must be freed exactly once,
        /// which DisposeInternal ensures by checking IsAllocated.
        /// </summary>
        private GCHandle m_setCompressor_compressor_StrongReference;

        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferCompressed_initClass();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose while IsDisposable is false throws before anything is released.
            // Calls with disposingManaged false skip this check and always proceed.
            if (disposingManaged == true &&
                IsDisposable == false)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            // HasDispose false means this object has not been disposed yet. The IsAllocated check
            // avoids calling Free on a handle that was never allocated or was already freed, which
            // GCHandle would reject.
            if (HasDispose == false &&
                m_setCompressor_compressor_StrongReference.IsAllocated == true)
            {
                m_setCompressor_compressor_StrongReference.Free();
            }
            // Runs after the handle is freed, so the base release happens last.
            base.DisposeInternal(disposingManaged);
        }

        protected internal unsafe SoCpuBufferCompressed(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.None)
        {
            var flag = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Disposes only when the check, handle adoption or field setup threw, so no
                    // partial wrapper is left behind.
                    Dispose(true);
                }
            }
        }

        protected internal SoCpuBufferCompressed(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            var flag = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }
        /// <summary>
        /// SoCpuBufferCompressed.Map(*args) -&gt; None
        /// C++: void map(SoBufferObject* targetBufferObject, AccessModes accessMode, size_t startPosition)
        /// </summary>
        public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, ulong startPosition)
        {
            // No length is given, so the NPOS result fills the last argument; the start position
            // is passed through unchanged.
            Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferCompressed_SoCpuBufferCompressed__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferCompressed.Map(*args) -&gt; None
        /// C++: void map(SoCpuBufferObject* targetBufferObject, AccessModes accessMode)
        /// </summary>
        public void Map(SoCpuBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
        {
            // C# picks this overload over the SoBufferObject one when the argument's static type
            // is SoCpuBufferObject. A CPU buffer held in a SoBufferObject variable goes to the
            // SoBufferObject overload instead.
            Map(targetBufferObject, accessMode, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferCompressed_SoCpuBufferCompressed__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferCompressed.Map(*args) -&gt; None
        /// C++: void map(SoBufferObject* targetBufferObject, AccessModes accessMode)
        /// </summary>
        public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
        {
            // Maps from position 0, the same as calling the three-argument overload with
            // startPosition 0.
            Map(targetBufferObject, accessMode, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferCompressed_SoCpuBufferCompressed__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferCompressed.Map(*args) -&gt; None
        /// C++: void map(SoCpuBufferObject* targetBufferObject, AccessModes accessMode, size_t startPosition)
        /// </summary>
        public void Map(SoCpuBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, ulong startPosition)
        {
            Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferCompressed_SoCpuBufferCompressed__NPOS()));
        }
        /// <summary>
        /// cpuBuffer.Map(access) -&gt; SbNativeArray
        /// 
        /// Maps the buffer into an application accessible byte array.
        /// </summary>
        public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode)
        {
            // Passes offset 0 and the NPOS argument; the returned array comes from the
            // four-argument Map.
            var t = Map(accessMode, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferCompressed_SoCpuBufferCompressed__NPOS()));
            // Keeps this buffer reachable until the mapping call has returned.
            GC.KeepAlive(this);
            var result = t;
            return result;
        }
        /// <summary>
        /// SoCpuBufferCompressed.Map(*args) -&gt; None
        /// C++: void map(SoGLBufferObject* targetBufferObject, AccessModes accessMode, size_t startPosition)
        /// </summary>
        public void Map(SoGLBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, ulong startPosition)
        {
            Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferCompressed_SoCpuBufferCompressed__NPOS()));
        }
        /// <summary>
        /// cpuBuffer.Map(access, offset) -&gt; SbNativeArray
        /// 
        /// Maps the buffer into an application accessible byte array.
        /// </summary>
        public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode, ulong offset)
        {
            // Works like the one-argument form except for the start point. For example, offset 16
            // is passed as the second argument in place of 0.
            var t = Map(accessMode, offset, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferCompressed_SoCpuBufferCompressed__NPOS()));
            GC.KeepAlive(this);
            var result = t;
            return result;
        }
        /// <summary>
        /// SoCpuBufferCompressed.Map(*args) -&gt; None
        /// C++: void map(SoGLBufferObject* targetBufferObject, AccessModes accessMode)
        /// </summary>
        public void Map(SoGLBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
        {
            // The GL target overload with start position 0.
            Map(targetBufferObject, accessMode, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferCompressed_SoCpuBufferCompressed__NPOS()));
        }

        static SoCpuBufferCompressed()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Runs the native class init only after classInitialized is set and SoNetBase's static
            // constructor has run.
            NativeDerivedClassInit();
        }
    }
}
