/*
 * Wraps the native blend state of a render state. SetBlending switches blending on or off, and
 * SetFunction sets the source and destination factors. Both pass the state's native handle and
 * convert enums by underlying value. BlendElementParameters bundles a full set of blend settings.
 * Internal callers reach the overridable SetElt through CallSetElt, and SetElt hands the struct's
 * address to the native element. Static initialization follows the same order as the other
 * elements: set the flag, run SoNetBase setup, then register the native class.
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

public class SoBlendElement : SoElement
{
	/// <summary>
	/// Converted to the native BlendFactor by underlying value, so the order must stay in step with
	/// the native enum; for example SRC_ALPHA is 6 and ONE_MINUS_SRC1_ALPHA is 18.
	/// </summary>
	public  enum BlendFactors {
	ZERO,
	ONE,
	SRC_COLOR,
	ONE_MINUS_SRC_COLOR,
	DST_COLOR,
	ONE_MINUS_DST_COLOR,
	SRC_ALPHA,
	ONE_MINUS_SRC_ALPHA,
	DST_ALPHA,
	ONE_MINUS_DST_ALPHA,
	CONSTANT_COLOR,
	ONE_MINUS_CONSTANT_COLOR,
	CONSTANT_ALPHA,
	ONE_MINUS_CONSTANT_ALPHA,
	SRC_ALPHA_SATURATE,
	SRC1_COLOR,
	ONE_MINUS_SRC1_COLOR,
	SRC1_ALPHA,
	ONE_MINUS_SRC1_ALPHA,
	}
	/// <summary>
	/// Numbered 0 to 4 in declaration order, for example MIN is 3.
	/// </summary>
	public  enum BlendEquations {
	FUNC_ADD,
	FUNC_SUBTRACT,
	FUNC_REVERSE_SUBTRACT,
	MIN,
	MAX,
	}
	/// <summary>
	/// SetElt passes this struct to native code as raw memory, so the field order and field sizes
	/// must match what the native setElt reads.
	/// </summary>
	public struct BlendElementParameters
	{
		/// <summary>
		/// One byte wide, matching the U1 marshalling used for the enabled flag in SetBlending.
		/// </summary>
		[MarshalAs(UnmanagedType.U1)]
		private bool enabled;
		
		private BlendFactors sourceRGBFactor;
		private BlendFactors destinationRGBFactor;
		private BlendFactors sourceAlphaFactor;
		private BlendFactors destinationAlphaFactor;
		private BlendEquations equation;
		private SbColorRGBA color;
	}
	
	#region class members

	public static void SetBlending(
		SoState state,
		[MarshalAs(UnmanagedType.U1)] bool enabled
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			// The bool crosses as a single byte because of the U1 attribute on the parameter.
			Module1.cuyh(unchecked((global::SoState*)state_ptr.ToPointer()),enabled);
			GC.KeepAlive(state);
		}
	}
	
	public static void SetFunction(
		SoState state,
		BlendFactors source,
		BlendFactors destination
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			// Each factor is cast by value; for example ONE_MINUS_SRC_ALPHA reaches native code as
			// 7.
			Module1.cuyi(unchecked((global::SoState*)state_ptr.ToPointer()),(global::SoBlendElement.BlendFactor)source,(global::SoBlendElement.BlendFactor)destination);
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
			Int32 ret = Module1.cuyf();
			return ret;
		}
	}
	#endregion

	#region SoBlendElement methods

	/// <summary>
	/// Lets code in this assembly reach the protected virtual SetElt, so an override in a subclass
	/// is still dispatched.
	/// </summary>
	internal void CallSetElt(BlendElementParameters parameter)
	{
		SetElt(parameter);
	}
	

	#endregion

	#region class fields
	static bool classInitialized;
	#endregion

	#region class constructors
	static SoBlendElement()
	{
		classInitialized = true; // initialize before call
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
	private static void NativeDerivedClassInit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		Module1.bqzq();
	}
	#endregion
	
	#region Object overloads
	protected internal unsafe SoBlendElement(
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
	protected internal SoBlendElement(SoNetBase.ConstructorCommand c)
	: base(c)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
	}
	#endregion
	


	protected virtual unsafe void SetElt(BlendElementParameters parameter)
	{
	    // The address points at the by-value copy on this call's stack, so it is valid only while
	    // the native call runs.
	    global::Module1.SoBlendElement_setElt((global::SoBlendElement*)UnmanagedHandle.ToPointer(), (void*)&parameter);
	    System.GC.KeepAlive(this);
	}
}	
}
