namespace IXLAVIK.LDM.Tiles
{
using System;
using System.Security;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Registry;
using IXLAVIK.LDM.Tiles;
using IXLAVIK.Shared;

    public partial class SoCpuBufferBitSet : SoCpuBufferObject
    {
        /// <summary>
        /// Set by the static constructor. All constructors and NativeDerivedClassInit depend on it.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Native class registration. It is called once, from the static constructor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_initClass();
        }

        /// <summary>
        /// Forwards the command and checks static initialization only.
        /// </summary>
        protected internal SoCpuBufferBitSet(SoNetBase.ConstructorCommand c)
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
        /// Wraps an existing native bit-set buffer. The base receives None, then the handle is set
        /// and fields bound, in that order.
        /// </summary>
        protected internal unsafe SoCpuBufferBitSet(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.None)
        {
            // Disposes the partial object in finally if anything throws before completion.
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
                    Dispose(true);
                }
            }
        }
        /// <summary>
        /// cpuBufferBitSet.Map(access) -&gt; SbNativeArray
        /// 
        /// Maps SoCpuBufferBitSet into an application accessible byte array.
        /// Refer to SoBufferObject::Map(AccessModes) .
        /// 
        /// </summary>
        public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode, ulong offset)
        {
            // Fills the size argument with the NPOS value read from the native side on each call,
            // the same default every short overload below uses. KeepAlive holds the wrapper until
            // the mapping call returns.
            var t = Map(accessMode, offset, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
            GC.KeepAlive(this);
            var result = t;
            return result;
        }
        /// <summary>
        /// SoCpuBufferBitSet.Map(*args) -&gt; None
        /// C++: void map(SoGLBufferObject* targetBufferObject, AccessModes accessMode, size_t startPosition)
        /// </summary>
        public void Map(SoGLBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, ulong startPosition)
        {
            // Same as the full overload, with NPOS as the size.
            Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// cpuBufferBitSet.Map(access) -&gt; SbNativeArray
        /// 
        /// Maps SoCpuBufferBitSet into an application accessible byte array.
        /// Refer to SoBufferObject::Map(AccessModes) .
        /// 
        /// </summary>
        public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode)
        {
            // Offset 0 and size NPOS: equivalent to Map(accessMode, 0).
            var t = Map(accessMode, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
            GC.KeepAlive(this);
            var result = t;
            return result;
        }
        /// <summary>
        /// SoCpuBufferBitSet.Map(*args) -&gt; None
        /// C++: void map(SoBufferObject* targetBufferObject, AccessModes accessMode)
        /// </summary>
        public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
        {
            // Start position 0 and size NPOS. Equivalent to the three-argument overload with
            // startPosition 0.
            Map(targetBufferObject, accessMode, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Map(*args) -&gt; None
        /// C++: void map(SoGLBufferObject* targetBufferObject, AccessModes accessMode)
        /// </summary>
        public void Map(SoGLBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
        {
            // Start position 0, size NPOS, for a GL target buffer.
            Map(targetBufferObject, accessMode, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Map(*args) -&gt; None
        /// C++: void map(SoCpuBufferObject* targetBufferObject, AccessModes accessMode, size_t startPosition)
        /// </summary>
        public void Map(SoCpuBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, ulong startPosition)
        {
            // Size NPOS for a CPU target. The caller supplies only the start position.
            Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Map(*args) -&gt; None
        /// C++: void map(SoBufferObject* targetBufferObject, AccessModes accessMode, size_t startPosition)
        /// </summary>
        public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, ulong startPosition)
        {
            // Generic-target form with size NPOS. Overload resolution picks the CPU or GL variant
            // when the static type of the target is more specific.
            Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Map(*args) -&gt; None
        /// C++: void map(SoCpuBufferObject* targetBufferObject, AccessModes accessMode)
        /// </summary>
        public void Map(SoCpuBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
        {
            // Start position 0 and size NPOS for a CPU target.
            Map(targetBufferObject, accessMode, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Memset(*args) -&gt; None
        /// 
        /// Sets a region of this buffer with a value referenced by value
        /// </summary>
        public void Memset(IntPtr value, ulong valueSize)
        {
            // Offset 0 and size NPOS. The value of valueSize bytes is written over the region
            // starting at the beginning.
            Memset(value, valueSize, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Memset(*args) -&gt; None
        /// 
        /// Sets a region of this buffer with a value referenced by value
        /// </summary>
        public void Memset(IntPtr value, ulong valueSize, ulong offset)
        {
            // Same as above, starting at offset. Size stays NPOS.
            Memset(value, valueSize, offset, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Memset(*args) -&gt; None
        /// 
        /// Sets a region of this buffer with a value referenced by value
        /// </summary>
        public void Memset(IntPtr value)
        {
            // valueSize 1, offset 0, size NPOS. For example, a value pointing to one byte repeats
            // that byte across the whole region.
            Memset(value, Convert.ToUInt64(1), 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Memcpy(*args) -&gt; None
        /// 
        /// Copies data from one buffer to another (like memcpy())
        /// </summary>
        public void Memcpy(SoBufferObject sourceBufferObject)
        {
            // Destination offset 0, source offset 0, size NPOS.
            Memcpy(sourceBufferObject, 0uL, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Memcpy(*args) -&gt; None
        /// 
        /// Copies data from one buffer to another (like memcpy())
        /// </summary>
        public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset)
        {
            // Source offset 0 and size NPOS. Only the destination position is chosen.
            Memcpy(sourceBufferObject, destOffset, 0uL, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }
        /// <summary>
        /// SoCpuBufferBitSet.Memcpy(*args) -&gt; None
        /// 
        /// Copies data from one buffer to another (like memcpy())
        /// </summary>
        public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
        {
            // Size NPOS. Both offsets come from the caller.
            Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(global::Module1.IXLAVIK_LDM_Tiles_SoCpuBufferBitSet_SoCpuBufferBitSet__NPOS()));
        }

        static SoCpuBufferBitSet()
        {
            // Set before native registration, which throws while it is false.
            classInitialized = true;
            // Runs SoNetBase's static setup before this class registers natively.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
