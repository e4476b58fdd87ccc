/*
 * Base element that holds a single float. Subclasses such as SoComplexityElement add their own
 * static Get and Set methods. Internal CallSetElt forwards to the overridable SetElt, which writes
 * the value into the native element through this wrapper's handle. Setup order matches the other
 * elements: set the flag, run SoNetBase setup, then register the native class.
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

public class SoFloatElement : SoElement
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
			Int32 ret = Module1.cwva();
			return ret;
		}
	}
	#endregion

	#region SoFloatElement methods

	/// <summary>
	/// Internal entry to the protected virtual SetElt, so an override in a subclass is dispatched.
	/// </summary>
	internal void CallSetElt(float value)
	{
		SetElt(value);
	}
	

	#endregion

	#region class fields
	static bool classInitialized;
	#endregion

	#region class constructors
	static SoFloatElement()
	{
		classInitialized = true; // initialize before call
		// SoNetBase's class constructor is forced before native registration.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
	private static void NativeDerivedClassInit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		Module1.bwqw();
	}
	#endregion
	
	#region Object overloads
	protected internal unsafe SoFloatElement(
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
	protected internal SoFloatElement(SoNetBase.ConstructorCommand c)
	: base(c)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
	}
	#endregion
	


	/// <summary>
	/// Sets the value of the element.
	/// </summary>
	protected virtual unsafe void SetElt(float value)
	{
	    // The float is passed unchanged; any check on its range is left to the native element.
	    global::Module1.SoFloatElement_setElt((global::SoFloatElement*)UnmanagedHandle.ToPointer(), value);
	    System.GC.KeepAlive(this);
	}
}	
}
