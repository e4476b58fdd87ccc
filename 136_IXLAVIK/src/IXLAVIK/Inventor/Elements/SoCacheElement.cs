/*
 * Wraps a native cache element and the static helpers that act on the open caches of a render
 * state. Instance methods return the element's cache and the next cache element; each returns null
 * when the native pointer is null. Otherwise the pointer is mapped to a managed wrapper of the
 * requested type. Static methods take a state, and Set also takes a cache; each unwraps its
 * arguments to native handles and keeps them alive until the native call returns. Setup order
 * matches the other elements: set the flag, run SoNetBase setup, then register the native class.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Elements
{
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

public class SoCacheElement : SoElement
{

	#region class members

	/// <summary>
	/// Calls the native getter on this element's handle; a null result short-circuits to null, and
	/// any other pointer is mapped to an SoCache wrapper.
	/// </summary>
	public unsafe IXLAVIK.Inventor.Caches.SoCache GetCache()
	{
		unsafe
		{
			global::SoCache* ret = Module1.cvby(unchecked((global::SoCacheElement*)UnmanagedHandle.ToPointer()));
			if (ret == null)
			{
				// Both return paths keep this wrapper alive, because its handle was used for the
				// native call.
				GC.KeepAlive(this);
				return null;
			}
			SoNetBase ret_obj = Module1.brmr(ret, typeof(IXLAVIK.Inventor.Caches.SoCache));
			GC.KeepAlive(this);
			return (IXLAVIK.Inventor.Caches.SoCache)ret_obj;
		}
	}
	
	/// <summary>
	/// Steps to the next cache element through native code. A null result is returned as null, so a
	/// loop over the chain ends there.
	/// </summary>
	public unsafe SoCacheElement GetNextCacheElement()
	{
		unsafe
		{
			global::SoCacheElement* ret = Module1.cvbz(unchecked((global::SoCacheElement*)UnmanagedHandle.ToPointer()));
			if (ret == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			// The requested type is SoCacheElement, so the mapped object is cast to that type when
			// it is returned.
			SoNetBase ret_obj = Module1.brms(ret, typeof(SoCacheElement));
			GC.KeepAlive(this);
			return (SoCacheElement)ret_obj;
		}
	}
	
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool AnyOpen(
		SoState state
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			// The native result is an integer, and any nonzero value becomes true.
			bool  ret_ret = Module1.cvcg(unchecked((global::SoState*)state_ptr.ToPointer())) != 0;
			GC.KeepAlive(state);
			return ret_ret;
		}
	}
	
	public static void CloseAnyOpen(
		SoState state
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			Module1.cvch(unchecked((global::SoState*)state_ptr.ToPointer()));
			GC.KeepAlive(state);
		}
	}
	
	public static void Invalidate(
		SoState state
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			Module1.cvci(unchecked((global::SoState*)state_ptr.ToPointer()));
			GC.KeepAlive(state);
		}
	}

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("")]
	public static Int32 GetClassStackIndex()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		unsafe
		{
			Int32 ret = Module1.cvce();
			return ret;
		}
	}
	
	public static void Set(
		SoState state,
		IXLAVIK.Inventor.Caches.SoCache cache
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		// Both handles are taken before the unsafe block, and both wrappers are kept alive after
		// the call.
		IntPtr cache_ptr = SoNetBase.GetUnmanagedHandle(cache);
		unsafe
		{
			Module1.cvcf(unchecked((global::SoState*)state_ptr.ToPointer()),unchecked((global::SoCache*)cache_ptr.ToPointer()));
			GC.KeepAlive(state);
			GC.KeepAlive(cache);
		}
	}
	#endregion

	#region SoCacheElement methods

	#endregion

	#region class fields
	static bool classInitialized;
	#endregion

	#region class constructors
	static SoCacheElement()
	{
		classInitialized = true; // initialize before call
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
	private static void NativeDerivedClassInit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		Module1.brmi();
	}
	#endregion
	
	#region Object overloads
	protected internal unsafe SoCacheElement(
		IntPtr obj,
		SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.PROCESSED)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		SetUnmanagedHandle(new IntPtr(obj.ToPointer()));
		InitializeManagedFields();
	}
	#endregion

	#region SoNetBase overloads
	protected internal SoCacheElement(SoNetBase.ConstructorCommand c)
	: base(c)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
	}
	#endregion
	
}	
}
