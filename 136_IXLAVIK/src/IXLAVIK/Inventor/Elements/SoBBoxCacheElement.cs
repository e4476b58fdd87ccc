/*
 * Reads and writes a two-valued cache mode held in a render state. Get and Set pass the state's
 * native handle to native entry points and cast between CacheModes and the native enum by
 * underlying value. The static constructor sets classInitialized, then runs SoNetBase's static
 * setup, then registers the native class. Every entry point checks that flag before doing anything
 * else. One protected constructor wraps an existing native object and the other hands its
 * construction command to the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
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

public class SoBBoxCacheElement : SoElement
{
	/// <summary>
	/// Get and Set convert to and from the native enum by underlying value, so member order must
	/// match the native one: DONT_CACHE is 0 and DO_CACHE is 1.
	/// </summary>
	public  enum CacheModes {
	DONT_CACHE,
	DO_CACHE,
	}
	
	#region class members

	public static CacheModes Get(
		SoState state
		)
	{
		// The flag is set as the first step of the static constructor, so this throws only if a
		// member runs before that assignment.
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			global::SoBBoxCacheElement.CacheMode ret = Module1.cush(unchecked((global::SoState*)state_ptr.ToPointer()));
			// Keeps the state wrapper reachable until the native call returns, so the collector
			// cannot reclaim it while its raw pointer is still in use.
			GC.KeepAlive(state);
			return (CacheModes)ret;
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
			Int32 ret = Module1.cusf();
			return ret;
		}
	}
	
	public static void Set(
		SoState state,
		CacheModes cacheMode
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			Module1.cusg(unchecked((global::SoState*)state_ptr.ToPointer()),(global::SoBBoxCacheElement.CacheMode)cacheMode);
			GC.KeepAlive(state);
		}
	}
	#endregion

	#region SoBBoxCacheElement methods

	#endregion

	#region class fields
	static bool classInitialized;
	#endregion

	#region class constructors
	static SoBBoxCacheElement()
	{
		classInitialized = true; // initialize before call
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
	private static void NativeDerivedClassInit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		// Runs only after SoNetBase's class constructor has been forced, so the base wrapper setup
		// is in place when the native class is registered.
		Module1.bqdm();
	}
	#endregion
	
	#region Object overloads
	protected internal unsafe SoBBoxCacheElement(
		IntPtr obj,
		SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.PROCESSED)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		// The incoming pointer is adopted as this wrapper's handle before InitializeManagedFields
		// runs, so field setup sees the native object.
		SetUnmanagedHandle(new IntPtr(obj.ToPointer()));
		InitializeManagedFields();
	}
	#endregion

	#region SoNetBase overloads
	protected internal SoBBoxCacheElement(SoNetBase.ConstructorCommand c)
	: base(c)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
	}
	#endregion
	
}	
}
