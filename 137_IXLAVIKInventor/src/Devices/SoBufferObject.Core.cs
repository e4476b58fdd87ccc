using System;
using IXLAVIK.Inventor.Generic;

namespace IXLAVIK.Inventor.Devices {
    /// <summary>
    /// The members of SoBufferObject that the overloads in _TypesForward.cs and the programs call:
    /// sizing, mapping, and the full forms of Map, Memset and Memcpy.
    /// </summary>
    public abstract partial class SoBufferObject {
        /// <summary>
        /// How a mapping is used: read, written, or written over entirely.
        /// </summary>
        public enum AccessModes {
            READ_ONLY,
            WRITE_ONLY,
            SET
        }

        private static bool classInitialized;

        private bool? m_isFullyWrittenInDotNet;

        /// <summary>
        /// Returns false when the native side cannot allocate the buffer.
        /// </summary>
        public bool SetSize(System.UInt64 size) {
            unsafe {
                bool result = (0 != externals.SoBufferObject_setSize((global::SoBufferObject*) UnmanagedHandle, size));
                GC.KeepAlive(this);
                return result;
            }
        }

        public System.UInt64 GetSize() {
            unsafe {
                System.UInt64 result = externals.SoBufferObject_getSize((global::SoBufferObject*) UnmanagedHandle);
                GC.KeepAlive(this);
                return result;
            }
        }

        /// <summary>
        /// Maps count bytes from offset (to the end for UInt64.MaxValue); only a READ_ONLY mapping
        /// is read-only on the managed side. Unmap ends the mapping.
        /// </summary>
        public IXLAVIK.Inventor.Generic.SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode, System.UInt64 offset, System.UInt64 count) {
            System.UInt64 mappedSize = Math.Min(count, GetSize() - offset);
            unsafe {
                void* data = externals.SoBufferObject_map((global::SoBufferObject*) UnmanagedHandle, (int) accessMode, offset, mappedSize);
                GC.KeepAlive(this);
                return new SbNativeArray<byte>(new IntPtr(data), (long) mappedSize, (long) mappedSize, accessMode != AccessModes.READ_ONLY);
            }
        }

        public void Map(IXLAVIK.Inventor.Devices.SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, System.UInt64 startPosition, System.UInt64 mappingSize) {
            unsafe {
                externals.SoBufferObject_mapToBuffer((global::SoBufferObject*) UnmanagedHandle, (global::SoBufferObject*) SoNetBase.GetUnmanagedHandle(targetBufferObject).ToPointer(), (int) accessMode, startPosition, mappingSize);
            }
            GC.KeepAlive(targetBufferObject);
            GC.KeepAlive(this);
        }

        public void Unmap() {
            unsafe {
                externals.SoBufferObject_unmap((global::SoBufferObject*) UnmanagedHandle);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Repeats the valueSize bytes at value over count bytes from offset.
        /// </summary>
        public void Memset(System.IntPtr value, System.UInt64 valueSize, System.UInt64 offset, System.UInt64 count) {
            unsafe {
                externals.SoBufferObject_memset((global::SoBufferObject*) UnmanagedHandle, value.ToPointer(), valueSize, offset, count);
            }
            GC.KeepAlive(this);
        }

        public void Memcpy(IXLAVIK.Inventor.Devices.SoBufferObject sourceBufferObject, System.UInt64 destOffset, System.UInt64 sourceOffset, System.UInt64 copySize) {
            unsafe {
                externals.SoBufferObject_memcpy((global::SoBufferObject*) UnmanagedHandle, (global::SoBufferObject*) SoNetBase.GetUnmanagedHandle(sourceBufferObject).ToPointer(), destOffset, sourceOffset, copySize);
            }
            GC.KeepAlive(sourceBufferObject);
            GC.KeepAlive(this);
        }
    }
}
