/*
 * Wraps a native CPU-side buffer that can point at memory owned by .NET. The CreateInstance
 * factories and the Buffer setter hand a data pointer and size to native code. When the managed
 * side owns the memory, they keep it alive with a GCHandle stored in
 * m_SoCpuBufferObject_buffer_property_StrongReference and raise CandidateForStrongReference.
 * OnClearInstance frees that handle when the object is disposed.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.ComponentModel;

using IXLAVIK.Util;
using IXLAVIK.Inventor.Generic;

namespace IXLAVIK.Inventor.Devices
{
public unsafe partial class SoCpuBufferObject : SoBufferObject
{
	private static void NativeDerivedClassInit()
        {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");

        ExternSoCpuBufferObjectInitClass();
        }

	/// <summary>
	/// Runs only on the first dispose and releases the handle kept on the managed buffer.
	/// </summary>
	private void SoCpuBufferObjectDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
    {
        OnClearInstance();
    }

	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
	{
        // On explicit disposal, IsDisposable requires the native reference count to be 1 or less;
        // otherwise IllegalObjectStateException is thrown before anything is freed.
        if (disposingManaged && !IsDisposable)
            throw new IllegalObjectStateException("Object still referenced.");

		if (!HasDispose)
			SoCpuBufferObjectDispose(disposingManaged);

		base.DisposeInternal(disposingManaged);
	}

protected internal SoCpuBufferObject(SoNetBase.ConstructorCommand c)
			: base(c)
{
	bool constructorSucceeded = false;
	try
		{
		if (!classInitialized)
			throw new System.Exception("Unexpected behavior of static constructors.");

		constructorSucceeded = true;
		}
	finally
		{
		if (!constructorSucceeded)
			base.Dispose(true);
		}
}

protected internal SoCpuBufferObject(System.IntPtr obj, SoNetBase.ConstructorCommand c)
	: base(SoNetBase.ConstructorCommand.DontCreateInstance)
{
	bool constructorSucceeded = false;
	try
		{
		if (!classInitialized)
			throw new System.Exception("Unexpected behavior of static constructors.");

		void* tmpUnmanagedHandle = (void*)obj;
		SetUnmanagedHandle((IntPtr)tmpUnmanagedHandle, true);
		constructorSucceeded = true;
		}
	finally
		{
		if (!constructorSucceeded)
			base.Dispose(true);
		}
}

static SoCpuBufferObject()
	{
		classInitialized = true;
		/// Initialize base class
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

		NativeDerivedClassInit();
	}

/// <summary>
/// Pins the array and gives native code the address of element offsetIndex and the byte size of the
/// rest. For an int[10] with offsetIndex 4, 6 remaining elements times 4 bytes gives 24 bytes. The
/// pinning handle is kept on the result and freed in OnClearInstance, so the array stays in place
/// while native code uses it.
/// </summary>
[SecurityCritical]
public static SoCpuBufferObject CreateInstance<T>(T[] buffer, int offsetIndex) where T : struct
{
	/// the length of buffer arg will be the size of memory area
	if (null != buffer)
	{
		int length;
		if ((length = buffer.Length) != 0)
		{
			// offsetIndex must lie in [0, Length); otherwise ArgumentException names offsetIndex.
			if (offsetIndex >= 0 && length > offsetIndex)
			{
				int bufferViewLength;
				int sizeOf;
				GCHandle strongReference = GCHandle.Alloc(buffer, GCHandleType.Pinned);
				T elementType = new T();
				int remainingElements = buffer.Length - offsetIndex;
				sizeOf = Marshal.SizeOf(elementType);
				bufferViewLength = remainingElements * sizeOf;
				SoCpuBufferObject retVal = new SoCpuBufferObject(Marshal.UnsafeAddrOfPinnedArrayElement(buffer, offsetIndex), bufferViewLength);
				retVal.m_SoCpuBufferObject_buffer_property_StrongReference = strongReference;
                retVal.CandidateForStrongReference = true;
				return retVal;
			}
			else
				throw new System.ArgumentException("incorrect offset index", "offsetIndex");
		}
	}
	// Reached for both a null and an empty array.
	throw new System.ArgumentException("null or empty buffer", "buffer");
}


[SecurityCritical]
public static SoCpuBufferObject CreateInstance<T>(T[] buffer) where T : struct
{
	return CreateInstance(buffer, 0);
}

/// <summary>
/// Throws ArgumentNullException for null, and Convert.ToInt32 throws OverflowException if ByteSize
/// does not fit in an int. A normal handle, not a pin, is kept only when the array owns its data or
/// has a managed buffer.
/// </summary>
public static SoCpuBufferObject CreateInstance<T>(SbNativeArray<T> buffer) where T : struct
{
	if (null == buffer)
		throw new System.ArgumentNullException(@"buffer");

	SoCpuBufferObject retVal = new SoCpuBufferObject(buffer.DataPointer, Convert.ToInt32(buffer.ByteSize));
	/// Manage strong reference on managed buffer class if it is necessary
	if (buffer.IsDataOwner || buffer.HasManagedBuffer)
	{
		GCHandle strongReference = GCHandle.Alloc(buffer, GCHandleType.Normal);
		retVal.m_SoCpuBufferObject_buffer_property_StrongReference = strongReference;
		retVal.CandidateForStrongReference = true;
	}

	return retVal;
}


///
/// An important thing in this implementation is that we can :
///     - keep Buffer property
///     - keep basic buffer management with buffer allocated / managed out of C#
///
public SbNativeArray<byte> Buffer
    {
    // Drops any earlier managed hold first, which lowers the candidate count, then passes the new
    // pointer and Length to native code; null passes a null pointer and length 0. A new normal
    // handle is taken only for arrays that own their data or have a managed buffer.
    set
        {
        /// Don't control if the object is strongly referenced, manage it now
        if (m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated)
            {
            m_SoCpuBufferObject_buffer_property_StrongReference.Free();
            CandidateForStrongReference = false;
            }

        void* retValBuffer = ((value != null) ? value.DataPointer.ToPointer() : ((void*)0));
        long  retValLength = ((value != null) ? value.Length : 0);

        ///
        /// This avoid to loose the original buffer allocated out of the C#
        ///

        /// Keep original buffer
        void* thisReference = (void*)UnmanagedHandle;
        Inventor.ExternSoCpuBufferObjectbufferSet((void*)thisReference, retValBuffer, (ulong)retValLength);

        /// if .Net already manage that part
        if (value != null && (value.IsDataOwner || value.HasManagedBuffer))
            {
            /// never store a strong reference == this on the arg value
            if (value != null)
                {
                GCHandle strongReference = GCHandle.Alloc(value, GCHandleType.Normal);
                m_SoCpuBufferObject_buffer_property_StrongReference = strongReference;
                CandidateForStrongReference = true;
                }
            }
        }
    }


/// <summary>
/// Frees the handle taken in CreateInstance or the Buffer setter, if any; the candidate count is
/// left unchanged.
/// </summary>
internal void OnClearInstance()
    {
    if (m_SoCpuBufferObject_buffer_property_StrongReference.IsAllocated)
        m_SoCpuBufferObject_buffer_property_StrongReference.Free();
    System.GC.KeepAlive(this);
    }


}
}
