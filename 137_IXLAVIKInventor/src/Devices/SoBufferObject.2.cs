/*
 * Wraps the native buffer object base type. The static constructor marks the class initialized and
 * registers the native class; every constructor checks that flag, and a failing constructor
 * disposes the half-built wrapper. The protected parameterless constructor serves managed
 * subclasses by allocating a native counterpart bound to the managed instance, while the other
 * constructors adopt an existing pointer or defer creation. The remaining members forward to
 * native calls or to fuller overloads, filling omitted offsets with 0 and omitted sizes with the
 * largest ulong.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using IXLAVIK.Util;
using IXLAVIK.Inventor.Generic;


namespace IXLAVIK.Inventor.Devices
{
public unsafe abstract partial class SoBufferObject : SoDisposable
{
/// <summary>
/// Computed once by _get_IsFullyWrittenInDotNet_Impl and cached in m_isFullyWrittenInDotNet, so
/// later reads return the cached value. Throws ObjectDisposedException after disposal, even when a
/// value is already cached.
/// </summary>
internal bool IsFullyWrittenInDotNet
{
    [return: MarshalAs(UnmanagedType.U1)]
    get
        {
        if (HasDispose)
            throw new System.ObjectDisposedException("Object already disposed.");

        bool  retVal;

        /// if already assigned
        if (m_isFullyWrittenInDotNet.HasValue)
            {
            bool  retVal_ = m_isFullyWrittenInDotNet.Value;
            System.GC.KeepAlive(this);
            return retVal_;
            }

        bool? local = _get_IsFullyWrittenInDotNet_Impl();
        m_isFullyWrittenInDotNet = local;

        retVal = m_isFullyWrittenInDotNet.Value;

        System.GC.KeepAlive(this);

        return retVal;
        }
}

/// <summary>
/// Called from the static constructor after classInitialized is set, and throws if reached before
/// that.
/// </summary>
private unsafe static void NativeDerivedClassInit()
        {
        if (!classInitialized)
            throw new System.Exception("Unexpected behavior of static constructors.");

        ExternSoBufferObjectInitClass();
        }

protected internal SoBufferObject(SoNetBase.ConstructorCommand c)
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

/// <summary>
/// The command argument is not used: the pointer is adopted as the handle, with the base built
/// without a native instance.
/// </summary>
protected internal SoBufferObject(System.IntPtr obj, SoNetBase.ConstructorCommand c)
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

/// <summary>
/// Only types with IsDerivedFromExternal may use this. For them a native custom object is allocated
/// and passed, together with this wrapper, to ExternSoBufferObjectCreateInstance.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
protected SoBufferObject()
	: base(SoNetBase.ConstructorCommand.DontCreateInstance)
{
	bool constructorSucceeded1 = false;
	try
		{
		if (!classInitialized)
			throw new System.Exception("Unexpected behavior of static constructors.");

		if (!IsDerivedFromExternal)
			throw new System.Exception("Cannot instantiate native class");

		NativeClasses.CustomSoBufferObject* tmpUnmanagedHandle = (NativeClasses.CustomSoBufferObject*)NativeClasses.CustomSoBufferObjectalloc() ;
		void* createdHandle = null;
		bool constructorSucceeded0 = false;
		try
            {
            createdHandle = (void*)ExternSoBufferObjectCreateInstance(tmpUnmanagedHandle, this);
            constructorSucceeded0 = true;
            }
        finally
            {
            // If the create call throws, the raw allocation is deleted here, before the outer
            // finally disposes the wrapper.
            if (!constructorSucceeded0) NativeClasses.CustomSoBufferObjectdelete(tmpUnmanagedHandle);
            }

		// The pointer returned by the create call, not the raw allocation, becomes the wrapper's
		// handle.
		SetUnmanagedHandle((IntPtr)createdHandle, true, true);
		// Always true here, given the check above. It raises the candidate count, so a strong
		// handle can keep the wrapper alive once the native count reaches 2.
		if (IsDerivedFromExternal)
			CandidateForStrongReference = true;

		constructorSucceeded1 = true;
		}
	finally
		{
		if (!constructorSucceeded1)
			base.Dispose(true);
		}
}

/// <summary>
/// Overloads that omit arguments pass 0 for the start and 0xffffffffffffffff (ulong.MaxValue) as
/// the size to the full Map overload.
/// </summary>
public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode)
{
    Map(targetBufferObject, accessMode, 0, Convert.ToUInt64(0xffffffffffffffff));
}
public void Map(SoBufferObject targetBufferObject, SoBufferObject.AccessModes accessMode, ulong startPosition)
{
    Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(0xffffffffffffffff));
}
public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode)
{
    SbNativeArray<byte> retVal = Map(accessMode, 0, Convert.ToUInt64(0xffffffffffffffff));
    System.GC.KeepAlive(this);
    return retVal;
}
public SbNativeArray<byte> Map(SoBufferObject.AccessModes accessMode, ulong offset)
{
    SbNativeArray<byte> retVal = Map(accessMode, offset, Convert.ToUInt64(0xffffffffffffffff));
    System.GC.KeepAlive(this);
    return retVal;
}

/// <summary>
/// classInitialized must be set first, because NativeDerivedClassInit and every constructor throw
/// while it is false. The SoNetBase static constructor is run explicitly before the native class is
/// registered.
/// </summary>
static SoBufferObject()
	{
		classInitialized = true;
		/// Initialize base class
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

		NativeDerivedClassInit();
	}

public void UnlockBuffer()
{
    void* thisReference = (void*)UnmanagedHandle;
    Inventor.ExternSoBufferObjectUnlockBuffer((void*)thisReference);
    System.GC.KeepAlive(this);
}

public void LockBuffer()
{
    void* thisReference = (void*)UnmanagedHandle;
    Inventor.ExternSoBufferObjectLockBuffer((void*)thisReference);
    System.GC.KeepAlive(this);
}

public void Memset(IntPtr value, ulong valueSize)
{
    Memset(value, valueSize, 0, Convert.ToUInt64(0xffffffffffffffff));
}

public void Memset(IntPtr value, ulong valueSize, ulong offset)
{
    Memset(value, valueSize, offset, Convert.ToUInt64(0xffffffffffffffff));
}

/// <summary>
/// Uses a value size of 1 with offset 0 and the largest ulong as size.
/// </summary>
public void Memset(IntPtr value)
{
    Memset(value, Convert.ToUInt64(1), 0, Convert.ToUInt64(0xffffffffffffffff));
}

/// Initialize from SoBufferObject
public void Memcpy(SoBufferObject sourceBufferObject)
{
    // Copies from source offset 0 into destination offset 0, passing ulong.MaxValue as the size.
    Memcpy(sourceBufferObject, 0, 0, Convert.ToUInt64(0xffffffffffffffff));
}

/// Initialize from SoBufferObject
public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset)
{
    Memcpy(sourceBufferObject, destOffset, 0, Convert.ToUInt64(0xffffffffffffffff));
}

/// Initialize from SoBufferObject
public void Memcpy(SoBufferObject sourceBufferObject, ulong destOffset, ulong sourceOffset)
{
    Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(0xffffffffffffffff));
}



public SoBufferObject.AccessModes GetMappedBufferObjectAccessMode()
{
    void* thisReference = (void*)UnmanagedHandle;
    // The native call returns AccessMode, and the result is cast to the AccessModes type, so the
    // two enums share numeric values by this cast.
    SoBufferObject.AccessMode retVal = Inventor.ExternSoBufferObjectGetMappedBufferObjectAccessMode((void*)thisReference);
    System.GC.KeepAlive(this);
    return (SoBufferObject.AccessModes) retVal;
}

public ulong GetMappedBufferObjectPosition()
{
    void* thisReference = (void*)UnmanagedHandle;
    ulong retVal = Inventor.ExternSoBufferObjectGetMappedBufferObjectPosition((void*)thisReference);
    System.GC.KeepAlive(this);
    return retVal;
}

public SoDeviceContext GetContext()
{
    void* thisReference = (void*)UnmanagedHandle;
    void* retValReference = Inventor.ExternSoBufferObjectGetContext((void*)thisReference);
    // A null native pointer yields null rather than a wrapper. Otherwise CreateInstanceFromPointer
    // turns the pointer into a SoNetBase that is cast to SoDeviceContext.
    if (retValReference == null)
        {
        System.GC.KeepAlive(this);
        return null;
        }
    else
        {
        SoNetBase retVal = Inventor.CreateInstanceFromPointer(retValReference, typeof(SoDeviceContext));
        System.GC.KeepAlive(this);
        return (SoDeviceContext) retVal;
        }
}

public SoBufferObject GetMappedBufferObject()
{
    void* thisReference = (void*)UnmanagedHandle;
    void* retValReference = Inventor.ExternSoBufferObjectGetMappedBufferObject((void*)thisReference);
    // Same null handling as GetContext, with the result cast to SoBufferObject.
    if (retValReference == null)
        {
        System.GC.KeepAlive(this);
        return null;
        }
    else
        {
        SoNetBase retVal = Inventor.CreateInstanceFromPointer(retValReference, typeof(SoBufferObject));
        System.GC.KeepAlive(this);
        return (SoBufferObject) retVal;
        }
}

public ulong GetMappedBufferObjectSize()
{
    void* thisReference = (void*)UnmanagedHandle;
    ulong retVal = Inventor.ExternSoBufferObjectGetMappedBufferObjectSize((void*)thisReference);
    System.GC.KeepAlive(this);
    return retVal;
}

}
}
