/*
 * Holds a float complexity value in a render state, building on SoFloatElement. Get reads the
 * current value for a state. GetDefault returns a value that needs no state. Set has two
 * overloads: one records the value with a node and one with the state alone. Each goes straight to
 * native code with no range check in the managed layer. Setup order matches the other elements:
 * set the flag, run SoNetBase setup, then register the native class.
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

public class SoComplexityElement : SoFloatElement
{

	#region class members

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("")]
	public static Int32 GetClassStackIndex()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		unsafe
		{
			Int32 ret = Module1.cvom();
			return ret;
		}
	}
	
	public static float Get(
		SoState state
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			// The float from native code is returned unchanged, once the state has been kept alive
			// past the call.
			float  ret_ret = Module1.cvog(unchecked((global::SoState*)state_ptr.ToPointer()));
			GC.KeepAlive(state);
			return ret_ret;
		}
	}
	
	public static float GetDefault()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		unsafe
		{
			// Takes no state, so there is no handle to unwrap and nothing to keep alive.
			float  ret_ret = Module1.cvoh();
			return ret_ret;
		}
	}
	
	public static void Set(
		SoState state,
		SoNode node,
		float comp
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		IntPtr node_ptr = SoNetBase.GetUnmanagedHandle(node);
		unsafe
		{
			// Passes the node's native handle with the state, and keeps both wrappers reachable
			// until the call returns.
			Module1.cvof(unchecked((global::SoState*)state_ptr.ToPointer()),unchecked((global::SoNode*)node_ptr.ToPointer()),comp);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}
	}
	
	public static void Set(
		SoState state,
		float comp
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			// Uses the two-argument native overload, so no node is passed with the value.
			Module1.cvof(unchecked((global::SoState*)state_ptr.ToPointer()),comp);
			GC.KeepAlive(state);
		}
	}
	#endregion

	#region class fields
	static bool classInitialized;
	#endregion

	#region class constructors
	static SoComplexityElement()
	{
		classInitialized = true; // initialize before call
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
	private static void NativeDerivedClassInit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		Module1.bsrm();
	}
	#endregion
	
	#region Object overloads
	protected internal unsafe SoComplexityElement(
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
	protected internal SoComplexityElement(SoNetBase.ConstructorCommand c)
	: base(c)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
	}
	#endregion
	
}	
}
