/*
 * Collects uniform shader parameters in a render state. Add passes a state and a parameter to
 * native code, and a hidden obsolete overload also passes a node field. GetInstance returns the
 * element for a state, or null when the native side has none; otherwise it maps the native pointer
 * to a managed wrapper. Setup order matches the other elements: set the flag, run SoNetBase setup,
 * then register the native class.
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

public class SoUniformShaderParameterElement : SoAccumulatedElement
{

	#region class members

	public static void Add(
		SoState state,
		SoShaderParameter param
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		IntPtr param_ptr = SoNetBase.GetUnmanagedHandle(param);
		unsafe
		{
			// Both wrappers stay reachable until the native call has used their handles.
			Module1.ddmo(unchecked((global::SoState*)state_ptr.ToPointer()),unchecked((global::SoShaderParameter*)param_ptr.ToPointer()));
			GC.KeepAlive(state);
			GC.KeepAlive(param);
		}
	}
	
	/// <summary>
	/// Hidden from editors and marked obsolete, but it reaches the same native entry point as the
	/// two-argument Add, with the node field's handle as an extra argument.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("Obsolete since Open Inventor 1.0.0.0. Use the add() without a SoMFNode as last parameter.")]
	public static void Add(
		SoState state,
		SoShaderParameter param,
		SoMFNode shaderObjects
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		IntPtr param_ptr = SoNetBase.GetUnmanagedHandle(param);
		IntPtr shaderObjects_ptr = SoNetBase.GetUnmanagedHandle(shaderObjects);
		unsafe
		{
			Module1.ddmo(unchecked((global::SoState*)state_ptr.ToPointer()),unchecked((global::SoShaderParameter*)param_ptr.ToPointer()),unchecked((global::SoMFNode*)shaderObjects_ptr.ToPointer()));
			GC.KeepAlive(state);
			GC.KeepAlive(param);
			GC.KeepAlive(shaderObjects);
		}
	}
	
	public static SoUniformShaderParameterElement GetInstance(
		SoState state
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			// The state is kept alive right after this call, before the null check, because its
			// handle is no longer used after that.
			global::SoUniformShaderParameterElement* ret = Module1.ddmq(unchecked((global::SoState*)state_ptr.ToPointer()));
			GC.KeepAlive(state);
			// No native element means no wrapper is created, so callers must handle null.
			if (ret == null)
				return null;
			Type ret_type = typeof(SoUniformShaderParameterElement);
			// The native pointer is mapped to a wrapper of the requested type, then cast to it.
			SoUniformShaderParameterElement ret_obj = (SoUniformShaderParameterElement)Module1.dnxd(ret, ret_type);
			return ret_obj;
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
			Int32 ret = Module1.ddmn();
			return ret;
		}
	}
	#endregion

	#region SoUniformShaderParameterElement methods

	#endregion

	#region class fields
	static bool classInitialized;
	#endregion

	#region class constructors
	static SoUniformShaderParameterElement()
	{
		classInitialized = true; // initialize before call
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
	private static void NativeDerivedClassInit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		Module1.crlj();
	}
	#endregion
	
	#region Object overloads
	protected internal unsafe SoUniformShaderParameterElement(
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
	protected internal SoUniformShaderParameterElement(SoNetBase.ConstructorCommand c)
	: base(c)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
	}
	#endregion
	
}	
}
