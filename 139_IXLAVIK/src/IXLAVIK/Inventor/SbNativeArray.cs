using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Dbl = System.Double;

namespace IXLAVIK.Inventor
{
    #region Declarations of Arrays adapter helper class

    /// <summary>
    /// Array adapter helper class.
    /// </summary>
    [System.Obsolete("Use generic type in IXLAVIK.Inventor.Generic namespace")]
    public class SbNativeArray : IDisposable
    {

#region Private or Protected Fields
    /// <summary>
    ///  number of dimensions of the array.
    /// </summary>
    protected ushort dimension;
    /// <summary>
    /// Size of one element in bytes
    /// </summary>
		protected ushort sizeofElement;
    /// <summary>
    /// a pointer to an array of dimension values indicating the number of elements in each dimension
    /// </summary>
		unsafe protected UInt64* elementsCount;
    /// <summary>
    ///  is a pointer to an array of dimension values to use as the lower bounds of each dimension. 
    /// </summary>
		unsafe protected UInt64* lowerBound;
    /// <summary>
    /// pointer to the begin of the buffer i.e. first index (lower bound) of the first dimension
    /// </summary>
    unsafe protected void*  pData;
    /// <summary>
    /// Whether the array is a constant
    /// </summary>
    protected Boolean isConst;
    /// <summary>
    /// has been disposed
    /// </summary>
		protected Boolean m_hasDispose;
    /// <summary>
    /// the GC handle for interface pointer or class object
    /// </summary>
        protected System.Runtime.InteropServices.GCHandle m_dataObjectGCHandle;
#endregion

#region Constructors and Destructors
    /// <summary>
    /// Default constructor
    /// </summary>
		unsafe protected SbNativeArray() 
	{
		// Null pointers mark the bookkeeping blocks as not owned, so DisposeCoreStructure skips
		// them.
		dimension = 0;
		sizeofElement = 0;
		elementsCount = (UInt64*)0;
		lowerBound = (UInt64*)0;
		pData = (UInt64*)0;
		m_hasDispose = false;
	}

    /// <summary>
    /// Free unmanaged resources
    /// </summary>
    void DisposeCore() {
			if (!m_hasDispose) {
				//free pinned object
				if (m_dataObjectGCHandle.IsAllocated) {
					m_dataObjectGCHandle.Free();
				}

				DisposeCoreStructure();

				// Set only after both releases so that a second Dispose skips freeing the handle
				// and shedding memory again.
				m_hasDispose = true;
			}
    }

		unsafe
 			void DisposeCoreStructure() {
			if (elementsCount != null) {
				Native.Methods.StdMem_shed((void*)elementsCount);
				// Reset to null so a repeated call never sheds the same block twice.
				elementsCount = (UInt64*)0;
			}
			if (lowerBound != null) {
				Native.Methods.StdMem_shed((void*)lowerBound);
				lowerBound = (UInt64*)0;
			}
		}
#endregion

  /// <summary>
  /// Gets the raw data pointer.
  /// </summary>
  /// <returns>Raw data pointer</returns>
	[Obsolete()]
	unsafe public System.IntPtr DataPointer 
	{
		get 
		{
			// pData is never released here and may be null; the pointer is valid only while its
			// target stays alive or pinned.
			return (System.IntPtr)pData;
		}
	}

#region Public Methods
    /// <summary>
    /// Gets the pinnned managed object address.
    /// </summary>
    /// <returns>Pinned managed object address</returns>
        [Obsolete("Use DataObject property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal System.Object GetDataObject()
        {
            return DataObject;
        }
#endregion

#region Public Properties
        /// <summary>
        /// Pinned managed object address
        /// </summary>
        internal System.Object DataObject
        {
            get
            {
                System.Object retVal;

                //return pinned object
               if (m_dataObjectGCHandle.IsAllocated)
					retVal = m_dataObjectGCHandle.Target;
				else
					retVal = null;
                return retVal;
            }
            set
            {
                //free old object if any
				if (m_dataObjectGCHandle.IsAllocated)
				    m_dataObjectGCHandle.Free();

            //alloc new value
            if (value != null) {
					System.Runtime.InteropServices.GCHandle gcHandle;

					//pin value
					gcHandle = System.Runtime.InteropServices.GCHandle.Alloc(value, System.Runtime.InteropServices.GCHandleType.Pinned);
					// The handle is stored only for a non-null value, so assigning null leaves the
					// array unpinned. GCHandle.Alloc with Pinned throws for objects that hold
					// references; the old pin is already freed by then.
					m_dataObjectGCHandle = gcHandle;
				}
        }
    }
#endregion

        /// <summary>
        /// Releases the resources used by the SbNativeArray
        /// </summary>
        /// <param name="disposing">true when called by user code, false when called by the GC</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            //if called by user code
            if (disposing) {
				// User disposal also frees the pin, letting the GC move or collect the data
				// object.
				DisposeCore();
			}
			//if called by the GC
			else {
				// On this path only the native bookkeeping blocks are shed; the pin and the
				// disposed flag are left as they are, and the cleared pointers make a later call a
				// no-op.
				DisposeCoreStructure();
			}        
        }

        /// <summary>
    /// Releases all resources used by the SbNativeArray
    /// </summary>
    public void Dispose()
    {
            // do not re-order Dispose methods calls
            //dispose unmanaged resources
            Dispose(true);
            //ask for finalization
            GC.SuppressFinalize(this);
    }
  }
    #endregion
}
