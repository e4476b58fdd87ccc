/*
 * Collects vertex shader attributes in a render state. Add passes a state and an attribute node to
 * native code. GetVertexAttribs builds a new SoNodeList and fills it from the native list of the
 * state. Setup order matches the other elements: set the flag, run SoNetBase setup, then register
 * the native class.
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

public class SoVertexShaderParameterElement : SoAccumulatedElement
{

	#region class members

	public static void Add(
		SoState state,
		SoVertexShaderParameter vertexAttrib
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		IntPtr vertexAttrib_ptr = SoNetBase.GetUnmanagedHandle(vertexAttrib);
		unsafe
		{
			// Both wrappers stay reachable until the native call has used their handles.
			Module1.ddrb(unchecked((global::SoState*)state_ptr.ToPointer()),unchecked((global::SoVertexShaderParameter*)vertexAttrib_ptr.ToPointer()));
			GC.KeepAlive(state);
			GC.KeepAlive(vertexAttrib);
		}
	}
	
	public static SoNodeList GetVertexAttribs(
		SoState state
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		SoNodeList nl;
		unsafe
		{
			// Each call returns a new SoNodeList object, filled through CopyFrom from the list
			// that the native query returns.
			nl = new SoNodeList();
			nl.CopyFrom(Module1.ddre(unchecked((global::SoState*)state_ptr.ToPointer())));
			GC.KeepAlive(state);
		}
		return nl;
	}

	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("")]
	public static Int32 GetClassStackIndex()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		unsafe
		{
			Int32 ret = Module1.ddra();
			return ret;
		}
	}
	#endregion

	#region SoVertexShaderParameterElement methods

	#endregion

	#region class fields
	static bool classInitialized;
	#endregion

	#region class constructors
	static SoVertexShaderParameterElement()
	{
		classInitialized = true; // initialize before call
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
	private static void NativeDerivedClassInit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		// Called only after SoNetBase's class constructor has been forced by the static
		// constructor.
		Module1.csbx();
	}
	#endregion
	
	#region Object overloads
	protected internal unsafe SoVertexShaderParameterElement(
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
	protected internal SoVertexShaderParameterElement(SoNetBase.ConstructorCommand c)
	: base(c)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
	}
	#endregion
	
}	
}
