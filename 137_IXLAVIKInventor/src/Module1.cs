/*
 * Static callbacks called from native code turn raw native pointers into managed wrapper objects
 * and pass them to static delegate fields on the matching managed classes. The four error
 * callbacks share FindManagedError and differ only in which class's m_handlerCallback they call.
 * None of them reads the data pointer. The device and memory-cleanup callbacks return the managed
 * handler's bool to native code.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal unsafe static void SoDebugErrornativeHandlerCallback(SoError* error, void* data)
	{
		IXLAVIK.Inventor.Errors.SoError managedObject = null;
		// The handle is always wrapped as the base SoError type, whichever error callback is
		// running.
		managedObject = (IXLAVIK.Inventor.Errors.SoError)FindManagedError(error, typeof(IXLAVIK.Inventor.Errors.SoError));
		IXLAVIK.Inventor.Errors.SoDebugError.m_handlerCallback(managedObject);
	}

	/// <summary>
	/// Returns dcw's result for the handle and requested type unchanged. The two FindManaged
	/// helpers below follow the same pattern with dcy and dcz.
	/// </summary>
	internal unsafe static IXLAVIK.Inventor.SoNetBase FindManagedError(SoError* nativeHandle, Type managedType)
	{
		IXLAVIK.Inventor.SoNetBase result = dcw(nativeHandle, managedType);
		return result;
	}

	/// <summary>
	/// U1 marshals the bool as a single byte holding 0 or 1, instead of the default four-byte BOOL.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SoDeviceSoDevice(SoDevice* device)
	{
		bool flag = false;
		IXLAVIK.Inventor.Devices.SoDevice managedObject = null;
		flag = false;
		managedObject = (IXLAVIK.Inventor.Devices.SoDevice)bsg(device, typeof(IXLAVIK.Inventor.Devices.SoDevice));
		// Whatever m_find answers for the wrapped device is returned to the native caller.
		flag = IXLAVIK.Inventor.Devices.SoDevice.m_find(managedObject);
		bool result = flag;
		return result;
	}

	internal unsafe static void SoErrornativeHandlerCallback(SoError* error, void* data)
	{
		IXLAVIK.Inventor.Errors.SoError managedObject = null;
		managedObject = (IXLAVIK.Inventor.Errors.SoError)FindManagedError(error, typeof(IXLAVIK.Inventor.Errors.SoError));
		IXLAVIK.Inventor.Errors.SoError.m_handlerCallback(managedObject);
	}

	internal unsafe static void SoErrorStacknativeHandlerCallback(SoError* error, void* data)
	{
		IXLAVIK.Inventor.Errors.SoError managedObject = null;
		managedObject = (IXLAVIK.Inventor.Errors.SoError)FindManagedError(error, typeof(IXLAVIK.Inventor.Errors.SoError));
		IXLAVIK.Inventor.Errors.SoErrorStack.m_handlerCallback(managedObject);
	}

	internal unsafe static IXLAVIK.Inventor.SoNetBase FindManagedLicenseProperty(SoLicenseProperty* nativeHandle, Type managedType)
	{
		IXLAVIK.Inventor.SoNetBase result = dcy(nativeHandle, managedType);
		return result;
	}

	internal unsafe static IXLAVIK.Inventor.SoNetBase FindManagedLicensedProduct(SoLicensedProduct* nativeHandle, Type managedType)
	{
		IXLAVIK.Inventor.SoNetBase result = dcz(nativeHandle, managedType);
		return result;
	}

	internal unsafe static void SoMemoryErrornativeHandlerCallback(SoError* error, void* data)
	{
		IXLAVIK.Inventor.Errors.SoError managedObject = null;
		managedObject = (IXLAVIK.Inventor.Errors.SoError)FindManagedError(error, typeof(IXLAVIK.Inventor.Errors.SoError));
		IXLAVIK.Inventor.Errors.SoMemoryError.m_handlerCallback(managedObject);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool SoMemoryErrornativeMemoryCleanupCallback(ulong requestedByteSize, void* data)
	{
		bool flag = false;
		// The requested byte count is passed unchanged to the managed cleanup handler.
		flag = IXLAVIK.Inventor.Errors.SoMemoryError.m_memoryCleanupHandler(requestedByteSize);
		bool result = flag;
		return result;
	}
}
