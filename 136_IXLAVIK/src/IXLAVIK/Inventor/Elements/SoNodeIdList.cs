/*
 * Wraps a native vector of 64-bit values as a managed list. m_nativeList holds the native pointer,
 * and m_shouldDeleteNativeList decides whether releasing the wrapper destroys and frees that
 * vector. Dispose sends explicit disposal and finalization to two release helpers. In both cases
 * the base class's Dispose is then called in a finally block, so base cleanup still runs if
 * releasing the vector throws.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;

namespace IXLAVIK.Inventor.Elements
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoNodeIdList : cliext.UInt64RangeList
    {
        private unsafe std.UInt64Vector* m_nativeList;

        private bool m_shouldDeleteNativeList;

        /// <summary>
        /// Destroys the vector's contents and then frees its memory, but only when the delete flag
        /// is set and the pointer is non-null; otherwise it leaves the vector alone.
        /// </summary>
        private unsafe void ReleaseNativeList() {
            if (m_shouldDeleteNativeList) {
                std.UInt64Vector* nativeList = m_nativeList;
                if (nativeList != null) {
                    NativeApi.DestroyVector((std.UInt64VectorBase*)nativeList);
                    NativeApi.Delete(nativeList, 16UL);
                }
            }
            // Keeps this object reachable until the native calls above return, so it cannot be
            // collected in the middle of the release.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Same steps as ReleaseNativeList; this is the one called when Dispose runs with disposing
        /// false.
        /// </summary>
        private unsafe void ReleaseNativeListOnFinalize() {
            if (m_shouldDeleteNativeList) {
                std.UInt64Vector* nativeList = m_nativeList;
                if (nativeList != null) {
                    NativeApi.DestroyVector((std.UInt64VectorBase*)nativeList);
                    NativeApi.Delete(nativeList, 16UL);
                }
            }
            GC.KeepAlive(this);
        }

        internal unsafe std.UInt64Vector* NativeList {
            get {return m_nativeList;}
        }
        
        internal static unsafe SoNodeIdList NativeApi_SoNodeIdList_ctor(std.UInt64Vector* from)
        {
            return new SoNodeIdList(from, false);
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.I1)] Boolean disposing) {
            // disposing is true for an explicit Dispose and false on the finalizer path; each
            // branch calls base.Dispose with the same flag it received.
            if (disposing) {
                    try {
                            ReleaseNativeList();
                    } finally {
                            base.Dispose(true);
                    }
            } else {
                    try {
                            ReleaseNativeListOnFinalize();
                    } finally {
                            base.Dispose(false);
                    }
            }
        }
    }
}
