/*
 * Wraps a native context cache object and exposes its context-dependent flag. Each accessor passes
 * the stored unmanaged handle straight to a native function in CvtConvertDevicesNative.
 */
#pragma warning disable 1591

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;
using IXLAVIK;
using IXLAVIK.Util;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Generic;
using System;

namespace IXLAVIK.Inventor.Caches
{
public unsafe class SoBaseContextCache : SoDisposable
{

	/// <summary>
	/// Passes DontCreateInstance so the base creates no native object here; if
	/// InitializeManagedFields throws, the finally block disposes the partly built wrapper before
	/// the exception leaves.
	/// </summary>
	protected SoBaseContextCache()
		: base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success=false;
		try
		{
			this.InitializeManagedFields();

			success=true;
		}
		finally
		{
			if ( !success ) base.Dispose( true);
		}
	}

	protected internal SoBaseContextCache(SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	protected internal SoBaseContextCache( IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
	{
		bool success=false;
		try
		{
			var p = (_SoBaseContextCache*)(obj.ToPointer());
			this.SetUnmanagedHandle(new IntPtr(p), true);
			this.InitializeManagedFields();

			success=true;
		}
		finally
		{
			if ( !success ) base.Dispose( true);
		}
	}

	[return:MarshalAs(UnmanagedType.U1)]
	public bool IsContextDependent()
	{
		if ( CvtConvertDevicesNative.SoBaseContextCache_IsContextDependent((_SoBaseContextCache*)this.UnmanagedHandle.ToPointer()) )
			return true;
		else
			return false;
	}

    public void SetContextDependent([MarshalAs(UnmanagedType.U1)] bool flag)
	{
		CvtConvertDevicesNative.SoBaseContextCache_SetContextDependent((_SoBaseContextCache*)this.UnmanagedHandle.ToPointer(), flag);
	}

	/// <summary>
	/// Shorthand for SetContextDependent(true); clearing the flag needs the overload that takes a
	/// bool.
	/// </summary>
	public void SetContextDependent()
	{
		this.SetContextDependent(true);
	}
}
}
