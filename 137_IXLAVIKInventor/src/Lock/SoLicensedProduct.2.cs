/*
 * Wraps a native licensed product and exposes its license count, its licenses by index and its
 * product identifier through native calls.
 */
using System;
using System.Runtime.CompilerServices;

using IXLAVIK.Util;
    using SYSTEM = IXLAVIK.Inventor;

namespace IXLAVIK.Inventor.Lock
{
    public unsafe partial class SoLicensedProduct : SoDisposable
    {
protected internal SoLicensedProduct(SoNetBase.ConstructorCommand c)
	: base(c)
{
}


/// <summary>
/// The command argument is ignored: the pointer is adopted as the handle, and the wrapper is
/// disposed if that fails.
/// </summary>
protected internal SoLicensedProduct(System.IntPtr obj, SoNetBase.ConstructorCommand c)
	: base(SoNetBase.ConstructorCommand.DontCreateInstance)
{
	bool constructorSucceeded = false;
	try
		{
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

public uint GetLicenseCount()
{
	void* thisReference = (void*)UnmanagedHandle;
	uint retVal = Inventor.ExternSoLicensedProductGetLicenseCount((void*)thisReference);
	System.GC.KeepAlive(this);
	return retVal;
}

public SoLicenseProperty GetLicenseByIndex(uint index)
{
	void* thisReference = (void*)UnmanagedHandle;
	void* retValReference = Inventor.ExternSoLicensedProductGetLicenseByIndex((void*)thisReference, index);

	// Returns null when the native call gives a null pointer for index; otherwise the pointer is
	// wrapped as a SoLicenseProperty.
	if (retValReference == null)
	{
		System.GC.KeepAlive(this);
		return null;
	}
	else
	{
	 	Type retValType = typeof(SoLicenseProperty);
		SYSTEM::SoNetBase retVal = Inventor.CreateInstanceFromPointer(retValReference, retValType);
		System.GC.KeepAlive(this);
		return (SoLicenseProperty) retVal;
	}
}

public SoLicensedProduct.SbProducts GetProduct()
{
	void* thisReference = (void*)UnmanagedHandle;
    SoLicensedProduct.SbProduct retVal = Inventor.ExternSoLicensedProductGetProduct((void*)thisReference);
    System.GC.KeepAlive(this);
    // The native SbProduct value is cast to SbProducts, so the two enums share numeric values by
    // this cast.
    return (SoLicensedProduct.SbProducts) retVal;
}

    } /// SoLicensedProduct

} /// IXLAVIK.Inventor.Lock
