/*
 * Wraps the native texture-unit element. Static queries report the maximum unit, the active unit
 * and the list of units in use, and also activate a unit or set one for a node. Each unwraps the
 * state and keeps it alive across the native call. GetTextureUnits builds a new managed list from
 * the native integer list. Internal CallSetElt and CallSetUnit forward to the overridable SetElt
 * and SetUnit. DisposeInternal frees the two GCHandle fields when they are allocated, then defers
 * to the base.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Permissions;


namespace IXLAVIK.Inventor.Elements
{
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

public class SoTextureUnitElement : SoAccumulatedElement
{
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	protected override void DisposeInternal(
		[MarshalAs(UnmanagedType.U1)] bool disposingManaged
		)
	{
		// The handles are freed only when HasDispose is false; either way base disposal runs
		// afterwards.
		if (!HasDispose)
		{
			// The IsAllocated check makes Free safe for a handle that was never allocated or was
			// already released.
			if (m_setElt_state_StrongReference.IsAllocated)
				m_setElt_state_StrongReference.Free();
			if (m_setUnit_state_StrongReference.IsAllocated)
				m_setUnit_state_StrongReference.Free();
		}
		base.DisposeInternal(disposingManaged);
	}
	
	

	/// <summary>
	/// Internal bridge to the protected virtual SetElt, so an override in a subclass is dispatched.
	/// </summary>
	internal void CallSetElt(
		SoState state,
		SoNode node,
		Int32 unit
		)
	{
		SetElt(
			state,
			node,
			unit);
	}
	
	/// <summary>
	/// Internal bridge to the protected virtual SetUnit.
	/// </summary>
	internal void CallSetUnit(
		SoState state,
		Int32 unit
		)
	{
		SetUnit(
			state,
			unit);
	}
	

	#region class members

	public static Int32 GetMaxTextureUnit(
		SoState state
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			Int32 ret = Module1.ddci(unchecked((global::SoState*)state_ptr.ToPointer()));
			GC.KeepAlive(state);
			return ret;
		}
	}

	/// <summary>
	/// Delegates to the state overload with a null state, so the null case is left to
	/// GetUnmanagedHandle and the native query.
	/// </summary>
	public static Int32 GetMaxTextureUnit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		return GetMaxTextureUnit(
				(SoState)null
				);
	}
	public static Int32 GetActiveTextureUnit(
		SoState state
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			Int32 ret = Module1.ddch(unchecked((global::SoState*)state_ptr.ToPointer()));
			GC.KeepAlive(state);
			return ret;
		}
	}

	/// <summary>
	/// Returns a managed List filled once from the native list, so later native changes do not show
	/// up in it.
	/// </summary>
	public static IList< Int32 > GetTextureUnits(
		SoState state
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
				global::SbIntList* _ret = Module1.ddcg(unchecked((global::SoState*)state_ptr.ToPointer()));
				// The count is read through the native list viewed as its base list type, and it
				// also sets the initial capacity of the managed list.
				Int32 _retCount = global::Module1.ctav((global::SbPList*)_ret);
				IList<Int32> _retList = new List<Int32>(_retCount);

				// With a count of 3 the loop reads indices 0, 1 and 2; with a count of 0 an empty
				// list is returned.
				for (Int32 _retIndex = 0; _retIndex < _retCount; ++_retIndex)
				{
					// The native accessor returns a pointer to each item, and it is dereferenced
					// to copy the int into the managed list.
					Int32* _pRetItem = Module1.czof(_ret, _retIndex);
					_retList.Add(*_pRetItem);
				}
				GC.KeepAlive(state);
				return _retList;
		}
	}

	[System.Obsolete("")]
	[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
	public static Int32 GetClassStackIndex()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		unsafe
		{
			Int32 ret = Module1.ddcb();
			return ret;
		}
	}

	public static void Set(
		SoState state,
		SoNode node,
		Int32 unit
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		IntPtr node_ptr = SoNetBase.GetUnmanagedHandle(node);
		unsafe
		{
			Module1.ddcc(unchecked((global::SoState*)state_ptr.ToPointer()),unchecked((global::SoNode*)node_ptr.ToPointer()),unit);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool ActivateTextureUnit(
		SoState state,
		Int32 unit
		)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		
		IntPtr state_ptr = SoNetBase.GetUnmanagedHandle(state);
		unsafe
		{
			// Any nonzero native result becomes true.
			bool  ret_ret = Module1.ddcd(unchecked((global::SoState*)state_ptr.ToPointer()),unit) != 0;
			GC.KeepAlive(state);
			return ret_ret;
		}
	}
	#endregion

	#region SoTextureUnitElement methods

	#endregion

	#region class fields
	static bool classInitialized;
	/// <summary>
	/// Freed in DisposeInternal when allocated.
	/// </summary>
	private GCHandle m_setUnit_state_StrongReference;
	private GCHandle m_setElt_state_StrongReference;
	#endregion

	#region class constructors
	static SoTextureUnitElement()
	{
		classInitialized = true; // initialize before call
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
	private static void NativeDerivedClassInit()
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
		Module1.cpzo();
	}
	#endregion
	
	#region SoNetBase overloads
	protected internal SoTextureUnitElement(SoNetBase.ConstructorCommand c)
	: base(c)
	{
		if (!classInitialized)
			throw new System.Exception ("Unexpected behavior of static constructors.");
	}
	#endregion
	
	#region Object overloads
	protected internal unsafe SoTextureUnitElement(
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



	protected virtual unsafe void SetElt(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, int unit)
	{
	    // All three handles are unwrapped for the native call, and each wrapper is kept alive
	    // until it returns.
	    global::Module1.SoTextureUnitElement_setElt((global::SoTextureUnitElement*)UnmanagedHandle.ToPointer(), (global::SoState*)GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)GetUnmanagedHandle(node).ToPointer(), unit);
	    System.GC.KeepAlive(state);
	    System.GC.KeepAlive(node);
	    System.GC.KeepAlive(this);
	}
	protected virtual unsafe void SetUnit(IXLAVIK.Inventor.Misc.SoState state, int unit)
	{
	    global::Module1.SoTextureUnitElement_setUnit((global::SoTextureUnitElement*)UnmanagedHandle.ToPointer(), (global::SoState*)GetUnmanagedHandle(state).ToPointer(), unit);
	    System.GC.KeepAlive(state);
	    System.GC.KeepAlive(this);
	}
}	
}
