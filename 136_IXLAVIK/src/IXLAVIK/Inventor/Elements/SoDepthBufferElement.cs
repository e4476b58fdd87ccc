/*
 * Exposes the depth-buffer settings of a render state. The only managed path that changes them
 * goes through internal CallSetElt to the overridable SetElt. SetElt unwraps the depth buffer node
 * and turns the two flags into 0 or 1. It passes the compare function by its numeric value and the
 * range by address. Setup order matches the other elements: set the flag, run SoNetBase setup,
 * then register the native class.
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

public class SoDepthBufferElement : SoElement
{
	/// <summary>
	/// Values are given explicitly and do not follow declaration order; for example EQUAL is 5 and
	/// LEQUAL is 2. SetElt passes these numbers unchanged, so they must match what the native side
	/// expects.
	/// </summary>
	public  enum DepthWriteFunctions {
	NEVER = 0,
	LESS = 1,
	EQUAL = 5,
	LEQUAL = 2,
	GREATER = 3,
	NOTEQUAL = 6,
	GEQUAL = 4,
	ALWAYS = 7,
	}
	
	#region class members

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("")]
	public static Int32 GetClassStackIndex()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		unsafe
		{
			Int32 ret = Module1.cwat();
			return ret;
		}
	}
	#endregion

	#region SoDepthBufferElement methods

	/// <summary>
	/// Internal bridge to the protected virtual SetElt, so an override in a subclass is still
	/// dispatched.
	/// </summary>
	internal void CallSetElt(
		IXLAVIK.Inventor.Nodes.SoDepthBuffer depthBuffer,
		[MarshalAs(UnmanagedType.U1)] bool enable,
		[MarshalAs(UnmanagedType.U1)] bool write,
		DepthWriteFunctions function,
		SbVec2f range
		)
	{
		SetElt(
			depthBuffer,
			enable,
			write,
			function,
			range);
	}
	

	#endregion

	#region class fields
	static bool classInitialized;
	#endregion

	#region class constructors
	static SoDepthBufferElement()
	{
		classInitialized = true; // initialize before call
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
	private static void NativeDerivedClassInit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		Module1.bupe();
	}
	#endregion
	
	#region Object overloads
	protected internal unsafe SoDepthBufferElement(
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
	protected internal SoDepthBufferElement(SoNetBase.ConstructorCommand c)
	: base(c)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
	}
	#endregion
	


	protected virtual unsafe void SetElt(IXLAVIK.Inventor.Nodes.SoDepthBuffer depthBuffer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool enable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool write, DepthWriteFunctions function, SbVec2f range)
	{
	    // The flags become 1 or 0, the function becomes its number (GEQUAL becomes 4), and the
	    // range is passed as a pointer to the local by-value copy.
	    global::Module1.SoDepthBufferElement_setElt((global::SoDepthBufferElement*)UnmanagedHandle.ToPointer(), (global::SoDepthBuffer*)GetUnmanagedHandle(depthBuffer).ToPointer(), enable ? 1 : 0, write ? 1 : 0, (int)function, (global::SbVec2f*)&range);
	    // Both wrappers stay reachable until the native call has used their handles.
	    System.GC.KeepAlive(depthBuffer);
	    System.GC.KeepAlive(this);
	}
}	
}
