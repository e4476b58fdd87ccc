/*
 * Abstract wrapper for interop buffer objects, built the same way as its base. The static
 * constructor marks the class initialized and registers the native class. Each constructor checks
 * that flag and disposes the wrapper if it fails.
 */
using System;
using System.Runtime.CompilerServices;

using IXLAVIK.Util;
using IXLAVIK.Inventor.Generic;


namespace IXLAVIK.Inventor.Devices
{
public unsafe abstract partial class SoInteropBufferObject : SoBufferObject
{
	private unsafe static void NativeDerivedClassInit()
    {
    if (!classInitialized)
        throw new System.Exception("Unexpected behavior of static constructors.");

    ExternSoInteropBufferObjectInitClass();
    }

/// <summary>
/// Only a type with IsDerivedFromExternal may construct. It gets a freshly allocated native custom
/// object, passed with this wrapper to ExternSoInteropBufferObjectCreateInstance, and the returned
/// pointer becomes the handle. The raw allocation is deleted if that call throws.
/// </summary>
protected SoInteropBufferObject()
	: base(SoNetBase.ConstructorCommand.DontCreateInstance)
{
	bool constructorSucceeded1 = false;
	try
	{
		if (!classInitialized)
			throw new System.Exception("Unexpected behavior of static constructors.");

		if (!IsDerivedFromExternal)
			throw new System.Exception("Cannot instantiate abstract class");

		NativeClasses.CustomSoInteropBufferObject* tmpUnmanagedHandle = (NativeClasses.CustomSoInteropBufferObject*)NativeClasses.CustomSoInteropBufferObjectalloc() ;
		void* createdHandle = null;
		bool constructorSucceeded0 = false;
		try
            {
            createdHandle = (void*)ExternSoInteropBufferObjectCreateInstance(tmpUnmanagedHandle, this);
            constructorSucceeded0 = true;
            }
		finally
            {
            if (!constructorSucceeded0) NativeClasses.CustomSoInteropBufferObjectdelete(tmpUnmanagedHandle);
            }

		SetUnmanagedHandle((IntPtr)createdHandle, true, true);
        // Always true at this point; it raises the strong-reference candidate count.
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

protected internal SoInteropBufferObject(SoNetBase.ConstructorCommand c)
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
/// The command argument is ignored, and the given pointer is adopted as the handle.
/// </summary>
protected internal SoInteropBufferObject(System.IntPtr obj, SoNetBase.ConstructorCommand c)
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
/// The flag is set before NativeDerivedClassInit, which throws while it is false.
/// </summary>
static SoInteropBufferObject()
	{
		classInitialized = true;
		/// Initialize base class
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
