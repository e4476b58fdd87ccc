namespace IXLAVIK.LDM.Readers
{
using IXLAVIK.Inventor;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

    /// <summary>
    /// Base class for LDM data readers.
    /// </summary>
    public class SoLDMReader : SoVolumeReader
    {
        /// <summary>
        /// Each GCHandle keeps a buffer passed to native code pinned or reachable; all are freed
        /// once in DisposeInternal.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_readZSliceInTile_buffer_StrongReference;
        private System.Runtime.InteropServices.GCHandle m_readTile_buffer_StrongReference;
        private static bool classInitialized;
        private System.Runtime.InteropServices.GCHandle m_readYSliceInTile_buffer_StrongReference;
        private System.Runtime.InteropServices.GCHandle m_getSubSlice_data_StrongReference;
        private System.Runtime.InteropServices.GCHandle m_readXTraceInTile_buffer_StrongReference;
        private System.Runtime.InteropServices.GCHandle m_readXSliceInTile_buffer_StrongReference;

        /// <summary>
        /// Order must match the native error codes; the LDM_RD members continue the numbering after
        /// LDM_COMPLETION_FILE_NOT_FOUND, so LDM_RD_NO_ERROR is 8, not 0.
        /// </summary>
        public enum SoLDMErrors
        {
            /// <summary>
            /// No error.
            /// </summary>
            LDM_NO_ERROR,
            /// <summary>
            /// Indicates that the file could not be opened
            /// </summary>
            LDM_FILE_NOT_FOUND,
            /// <summary>
            /// Indicates that an error occurred while scanning the xml header file: Required root start tag was not found.
            /// </summary>
            LDM_XML_ROOT_START_TAG_NOT_FOUND,
            /// <summary>
            /// Indicates that an error occurred while scanning the xml file: Required root end tag was not found.
            /// </summary>
            LDM_XML_ROOT_END_TAG_NOT_FOUND,
            /// <summary>
            /// LDM - The alternate raw data file(s) could not be found.
            /// </summary>
            LDM_ALTERNATE_FILE_NOT_FOUND,
            /// <summary>
            /// LDM - Failed to parse found XML header tags.
            /// </summary>
            LDM_XML_PARSING_ERROR,
            /// <summary>
            /// LDM - Size attribute of xml tag not found.
            /// </summary>
            LDM_SIZE_TAG_MISSING,
            /// <summary>
            /// LDM - Could not find the completion info file.
            /// </summary>
            LDM_COMPLETION_FILE_NOT_FOUND,
            LDM_RD_NO_ERROR,
            LDM_RD_FILE_NOT_FOUND_ERROR,
            LDM_RD_UNSUPPORTED_DATA_TYPE_ERROR,
            LDM_RD_UNKNOWN_ERROR
        };
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoLDMReader_InitClass();
        }

        /// <summary>
        /// Returns the specific offset (to first byte of data set, or to the start of data point 0.)
        /// <B>File offset.</B>
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected int GetSpecificOffset()
        {
            // Defaults to the aligned offset.
            int result = GetSpecificOffset(true);
            return result;
        }

        /// <summary>
        /// The specific offset, aligned or not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected unsafe int GetSpecificOffset([MarshalAs(UnmanagedType.U1)] bool aligned)
        {
            int result = global::Module1.SoLDMReader_getSpecificOffset(UnmanagedHandle.ToPointer(), aligned ? 1 : 0);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Whether the header specific to the file format was read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual unsafe bool IsSpecificHeaderRead()
        {
            bool result = global::Module1.SoLDMReader_isSpecificHeaderRead(UnmanagedHandle.ToPointer()) != 0;
            GC.KeepAlive(this);
            return result;
        }

        #region DisposeInternal

        /// <summary>
        /// Destructor called by the public Dispose() method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Disposing from managed code while the object is still referenced elsewhere is
            // refused, so shared native readers are not freed under other users.
            if (disposingManaged && !((SoDisposable)this).IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            // Buffers are freed only on the first disposal, because Free on an already released
            // handle would throw.
            if (!HasDispose)
            {
                if (m_getSubSlice_data_StrongReference.IsAllocated)
                {
                    m_getSubSlice_data_StrongReference.Free();
                }
                if (m_readXTraceInTile_buffer_StrongReference.IsAllocated)
                {
                    m_readXTraceInTile_buffer_StrongReference.Free();
                }
                if (m_readXSliceInTile_buffer_StrongReference.IsAllocated)
                {
                    m_readXSliceInTile_buffer_StrongReference.Free();
                }
                if (m_readYSliceInTile_buffer_StrongReference.IsAllocated)
                {
                    m_readYSliceInTile_buffer_StrongReference.Free();
                }
                if (m_readZSliceInTile_buffer_StrongReference.IsAllocated)
                {
                    m_readZSliceInTile_buffer_StrongReference.Free();
                }
                if (m_readTile_buffer_StrongReference.IsAllocated)
                {
                    m_readTile_buffer_StrongReference.Free();
                }
            }
            // The base is called last so its native release happens after every handle here is
            // freed.
            base.DisposeInternal(disposingManaged);
        }
        #endregion //DisposeInternal

        /// <summary>
        /// Allows it to be called by an internal mechanism.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallIsSpecificHeaderRead()
        {
            bool result = IsSpecificHeaderRead();
            return result;
        }

        /// <summary>
        /// Allows it to be called by an internal mechanism.
        /// </summary>
        internal int CallGetSpecificOffset()
        {
            // The parameterless form always asks for the aligned offset.
            int result = CallGetSpecificOffset(true);
            return result;
        }

        /// <summary>
        /// Allows it to be called by an internal mechanism.
        /// </summary>
        internal int CallGetSpecificOffset([MarshalAs(UnmanagedType.U1)] bool aligned)
        {
            int result = GetSpecificOffset(aligned);
            return result;
        }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoLDMReader(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                base.Dispose(true);
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal unsafe SoLDMReader(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.INVALID)
        {
            // Set only after field setup; otherwise the finally block releases the native handle.
            bool constructed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                base.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        static SoLDMReader()
        {
            // Set first so NativeDerivedClassInit and constructors reached during it pass their
            // checks.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
    }
}
