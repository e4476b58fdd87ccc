namespace IXLAVIK.Inventor.Fields
{
using IXLAVIK.Inventor.Generic;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The SoMFUniformShaderParameter class is a container for SoUniformShaderParameter node pointers.
/// </summary>
/// <remarks>
/// See the Coin3D documentation for more information.
/// </remarks>
public class SoMFUniformShaderParameter : SoMField
{
    /// <summary>
    /// Holds a GC handle that may pin managed user data for native set-values callbacks; it must be
    /// freed on dispose or the target object is never collected.
    /// </summary>
    private GCHandle m_setValuesPointer_userData_StrongReference;
    /// <summary>
    /// DisposeInternal.
    /// </summary>
    /// <param name="disposingManaged">
    /// true if managed objects have to be destroyed.
    /// </param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override unsafe void DisposeInternal(bool disposingManaged)
    {
        // Cleanup runs only once; after the base class has marked this object disposed, the handle
        // and the element nodes are not touched again.
        if (!HasDispose)
        {
            // Free throws on a handle that was never allocated, so it is checked first.
            if (m_setValuesPointer_userData_StrongReference.IsAllocated)
            {
                m_setValuesPointer_userData_StrongReference.Free();
            }
            // Element nodes are wrapper objects and are disposed only on an explicit Dispose, not
            // from the finalizer path.
            if (disposingManaged)
            {
                //Clear Array
                int num = this.Count;
                // An empty field skips the whole cleanup, so no zero-length array is allocated.
                if (num > 0)
                {
                    //Create temporary Array to store data before deleting
                    IXLAVIK.Inventor.Nodes.SoUniformShaderParameter[] tempArray = new IXLAVIK.Inventor.Nodes.SoUniformShaderParameter[num];
                    for (int i = 0; i < num; i++)
                    {
                        // The managed wrappers are collected before deleting, because once
                        // DeleteValues has run the native pointers can no longer be read from the
                        // field.
                        tempArray[i] = (IXLAVIK.Inventor.Nodes.SoUniformShaderParameter)PanObjectManager.GetManagedObjectFor(new IntPtr((void*)Module1.cyvy((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, i)), typeof(IXLAVIK.Inventor.Nodes.SoUniformShaderParameter), false);
                    }
                    // The values are removed from the field first, so no wrapper is disposed while
                    // the field still refers to its node.
                    DeleteValues(0, num);
                    for (int i = 0; i < num; i++)
                    {
                        // Null entries and wrappers not marked disposable are skipped; only
                        // wrappers this field may release are disposed.
                        if (tempArray[i] != null && tempArray[i].IsDisposable)
                        {
                            IXLAVIK.Inventor.Nodes.SoUniformShaderParameter soUniformShaderParameter = tempArray[i];
                            // This null test repeats the one above and has no effect.
                            if (soUniformShaderParameter != null)
                            {
                                soUniformShaderParameter.Dispose();
                            }
                        }
                    }
                }
            }
        }
        // The base cleanup always runs, even when this object was already disposed, so that the
        // base class can apply its own once-only rule.
        base.DisposeInternal(disposingManaged);
	}

	/// <summary>
	/// Gets or sets the SoUniformShaderParameter at the specified index.
	/// </summary>
	public unsafe Nodes.SoUniformShaderParameter this[int i]
	{
		get
		{
			// The valid range is 0 to Count minus 1; with an empty field the message shows the
			// range [0, -1].
			if (i < 0 || i > this.Count - 1)
			{
				int num = this.Count - 1;
				throw new ArgumentOutOfRangeException($"Index out of range [{0}, {num}]");
			}
			global::SoUniformShaderParameter* ptr = Module1.cyvy((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, i);
			// A null slot in the field returns null instead of creating a wrapper.
			if (ptr == null)
			{
				// Each KeepAlive keeps this wrapper reachable until the native call has finished,
				// so the finalizer cannot free the native field while it is still in use.
				GC.KeepAlive(this);
				return null;
			}
			// Gets or creates the managed wrapper for the native node pointer.
			SoNetBase result = Module1.cdba(ptr, typeof(Nodes.SoUniformShaderParameter));
			GC.KeepAlive(this);
			return (Nodes.SoUniformShaderParameter)result;
		}
		set
		{
			// Only the lower bound is checked; an index past the end is passed to the native
			// setter.
			if (i < 0)
			{
				throw new ArgumentOutOfRangeException($"Index out of range [{0}, {"INFINITE"}]");
			}
			// Runs the managed hook for a single-value write before the native value changes.
			this.OnSet1Value(i);
			// Gets the native handle of the new value before the call; a null value is handled
			// inside GetUnmanagedHandle.
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(value);
			IntPtr unmanagedHandle2 = this.UnmanagedHandle;
			Module1.cywg((global::SoMFUniformShaderParameter*)(void*)unmanagedHandle2, i, (global::SoUniformShaderParameter*)(void*)unmanagedHandle);
			// The new value must also stay reachable until the native set has finished.
			GC.KeepAlive(value);
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="c">
	/// .
	/// </param>
	protected internal SoMFUniformShaderParameter(SoNetBase.ConstructorCommand c) : base(c)
	{
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="obj">
	/// .
	/// </param>
	/// <param name="c">
	/// .
	/// </param>
	protected internal unsafe SoMFUniformShaderParameter(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOP)
	{
		// Wraps an existing native field rather than creating one; the NOP command stops the base
		// from allocating its own native object.
		base.SetUnmanagedHandle(new IntPtr((global::SoMFUniformShaderParameter*)(void*)obj));
		base.InitializeManagedFields();
	}

	/// <summary>
	/// Replaces an element.
	/// </summary>
	/// <param name="oldUniformShaderParameter">
	/// The UniformShaderParameter to replace.
	/// </param>
	/// <param name="newUniformShaderParameter">
	/// The new UniformShaderParameter.
	/// </param>
	public unsafe void ReplaceShaderParameter(Nodes.SoUniformShaderParameter oldUniformShaderParameter, Nodes.SoUniformShaderParameter newUniformShaderParameter)
	{
		global::SoUniformShaderParameter* ptr = (global::SoUniformShaderParameter*)(void*)SoNetBase.GetUnmanagedHandle(oldUniformShaderParameter);
		global::SoUniformShaderParameter* ptr2 = (global::SoUniformShaderParameter*)(void*)SoNetBase.GetUnmanagedHandle(newUniformShaderParameter);
		// Replaces by identity: the old node is located by its native pointer, not by value.
		Module1.cywb((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, ptr, ptr2);
		GC.KeepAlive(oldUniformShaderParameter);
		GC.KeepAlive(newUniformShaderParameter);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Replaces an element.
	/// </summary>
	/// <param name="index">
	/// Index.
	/// </param>
	/// <param name="newUniformShaderParameter">
	/// The new UniformShaderParameter.
	/// </param>
	public unsafe void ReplaceShaderParameter(int index, Nodes.SoUniformShaderParameter newUniformShaderParameter)
	{
		// Unlike the indexer setter, replacing by index requires an existing slot.
		if (index < 0 || index > this.Count - 1)
		{
			int num = this.Count - 1;
			throw new ArgumentOutOfRangeException($"Index out of range [{0}, {num}]");
		}
		global::SoUniformShaderParameter* ptr = (global::SoUniformShaderParameter*)(void*)SoNetBase.GetUnmanagedHandle(newUniformShaderParameter);
		Module1.cywb((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, index, ptr);
		GC.KeepAlive(newUniformShaderParameter);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Removes all UniformShaderParameter nodes.
	/// </summary>
	public unsafe void RemoveAllShaderParameters()
	{
		// Clears the native list in one call; the managed wrappers of the removed nodes are not
		// disposed here.
		Module1.cywq((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Removes the specified element.
	/// </summary>
	/// <param name="shaderParameter">
	/// The UniformShaderParameter to remove.
	/// </param>
	public unsafe void RemoveShaderParameter(Nodes.SoUniformShaderParameter shaderParameter)
	{
		global::SoUniformShaderParameter* ptr = (global::SoUniformShaderParameter*)(void*)SoNetBase.GetUnmanagedHandle(shaderParameter);
		// Removes by native pointer identity.
		Module1.cywa((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, ptr);
		GC.KeepAlive(shaderParameter);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Removes the element at the specified index.
	/// </summary>
	/// <param name="index">
	/// The index of the UniformShaderParameter to remove.
	/// </param>
	public unsafe void RemoveShaderParameter(int index)
	{
		if (index < 0 || index > this.Count - 1)
		{
			int num = this.Count - 1;
			throw new ArgumentOutOfRangeException($"Index out of range [{0}, {num}]");
		}
		// The index is checked against Count first, so the native call never gets a slot outside 0
		// to Count minus 1.
		Module1.cywa((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, index);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Finds.
	/// </summary>
	/// <param name="targetValue">
	/// Target value.
	/// </param>
	/// <param name="addIfNotFound">
	/// add if not found.
	/// </param>
	/// <returns>
	/// The finds.
	/// </returns>
	public unsafe int Find(Nodes.SoUniformShaderParameter targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
	{
		global::SoUniformShaderParameter* ptr = (global::SoUniformShaderParameter*)(void*)SoNetBase.GetUnmanagedHandle(targetValue);
		int num;
		// The flag is sent to native code as 0 or 1: 1 appends the value when it is missing.
		if (!addIfNotFound)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		int result = Module1.cywe((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, ptr, num);
		GC.KeepAlive(targetValue);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	/// Finds.
	/// </summary>
	/// <param name="targetValue">
	/// Target value.
	/// </param>
	/// <returns>
	/// The find.
	/// </returns>
	public int Find(Nodes.SoUniformShaderParameter targetValue)
	{
		// A plain search never grows the field.
		return this.Find(targetValue, false);
	}

	/// <summary>
	/// FinishEditing.
	/// </summary>
	public unsafe void FinishEditing()
	{
		// Ends an editing session on the native field.
		Module1.cyws((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// SetValue.
	/// </summary>
	/// <param name="newValue">
	/// New value.
	/// </param>
	public unsafe void SetValue(Nodes.SoUniformShaderParameter newValue)
	{
		// Runs the whole-value hook before the native field is replaced by this single value.
		this.OnSetValue();
		IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(newValue);
		IntPtr unmanagedHandle2 = this.UnmanagedHandle;
		Module1.cywh((global::SoMFUniformShaderParameter*)(void*)unmanagedHandle2, (global::SoUniformShaderParameter*)(void*)unmanagedHandle);
		GC.KeepAlive(newValue);
		GC.KeepAlive(this);
	}

	/// <param name="index">
	/// .
	/// </param>
	/// <param name="newValue">
	/// .
	/// </param>
	[Obsolete("Obsolete since OpenInventor 9.0.0.0. Use Item property instead.")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe void Set1Value(int index, Nodes.SoUniformShaderParameter newValue)
	{
		// Obsolete; it does the same as the indexer setter, with only the negative index rejected.
		if (index < 0)
		{
			throw new ArgumentOutOfRangeException($"Index out of range [{0}, {"INFINITE"}]");
		}
		this.OnSet1Value(index);
		IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(newValue);
		IntPtr unmanagedHandle2 = this.UnmanagedHandle;
		Module1.cywg((global::SoMFUniformShaderParameter*)(void*)unmanagedHandle2, index, (global::SoUniformShaderParameter*)(void*)unmanagedHandle);
		GC.KeepAlive(newValue);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// ==
	/// </summary>
	/// <param name="obj">
	/// .
	/// </param>
	/// <returns>
	/// .
	/// </returns>
	[return: MarshalAs(UnmanagedType.U1)]
	public override unsafe bool Equals(object obj)
	{
		// Values are compared only when both objects have exactly the same runtime type; a
		// subclass instance is never equal to this one.
		if (obj != null && obj.GetType().Equals(((object)this).GetType()))
		{
			IntPtr unmanagedHandle = ((SoNetBase)obj).UnmanagedHandle;
			IntPtr unmanagedHandle2 = this.UnmanagedHandle;
			// The native comparison result is non-zero when equal.
			bool result = Module1.cywi((global::SoMFUniformShaderParameter*)(void*)unmanagedHandle2, (global::SoMFUniformShaderParameter*)(void*)unmanagedHandle) != 0;
			GC.KeepAlive(this);
			return result;
		}
		GC.KeepAlive(this);
		return false;
	}

	/// <summary>
	/// !=
	/// </summary>
	/// <param name="o1">
	/// . o1.
	/// </param>
	/// <param name="o2">
	/// . o2.
	/// </param>
	/// <returns>
	/// .
	/// </returns>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator !=(SoMFUniformShaderParameter o1, SoMFUniformShaderParameter o2)
	{
		// Makes sure SoNetBase static setup has run before any comparison reaches native code.
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		return (byte)((!(o1 == o2)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// ==
	/// </summary>
	/// <param name="o1">
	/// . o1.
	/// </param>
	/// <param name="o2">
	/// . o2.
	/// </param>
	/// <returns>
	/// .
	/// </returns>
	[return: MarshalAs(UnmanagedType.U1)]
	public static bool operator ==(SoMFUniformShaderParameter o1, SoMFUniformShaderParameter o2)
	{
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		// Two nulls are equal, and null is never equal to an instance.
		if (ReferenceEquals(o1, null))
		{
			return ReferenceEquals(o2, null);
		}
		return o1.Equals((object)o2);
	}

	/// <summary>
	/// CopyFrom.
	/// </summary>
	/// <param name="f">
	/// .
	/// </param>
	public unsafe void CopyFrom(SoMFUniformShaderParameter f)
	{
		// A null source throws before any native call is made.
		if (f == null)
		{
			throw new ArgumentNullException();
		}
		global::SoMFUniformShaderParameter* ptr = (global::SoMFUniformShaderParameter*)(void*)SoNetBase.GetUnmanagedHandle(f);
		// Copies the values of f into this field natively.
		Module1.cywd((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, ptr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns an element.
	/// </summary>
	/// <param name="index">
	/// The index of the UniformShaderParameters to get.
	/// </param>
	/// <returns>
	/// The UniformShaderParameter at the specified index.
	/// </returns>
	public unsafe Nodes.SoUniformShaderParameter GetShaderParameter(int index)
	{
		if (index < 0 || index > this.Count - 1)
		{
			int num = this.Count - 1;
			throw new ArgumentOutOfRangeException($"Index out of range [{0}, {num}]");
		}
		// Uses a different native accessor from the indexer, but has the same bounds check and
		// null handling.
		global::SoUniformShaderParameter* ptr = Module1.cywm((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, index);
		if (ptr == null)
		{
			GC.KeepAlive(this);
			return null;
		}
		SoNetBase result = Module1.cdba(ptr, typeof(Nodes.SoUniformShaderParameter));
		GC.KeepAlive(this);
		return (Nodes.SoUniformShaderParameter)result;
	}

	/// <summary>
	/// Inserts the specified UniformShaderParameter at the index.
	/// </summary>
	/// <param name="shaderParameter">
	/// The UniformShaderParameter.
	/// </param>
	/// <param name="newUniformShaderParameterIndex">
	/// The new UniformShaderParameter index.
	/// </param>
	public unsafe void InsertShaderParameter(Nodes.SoUniformShaderParameter shaderParameter, int newUniformShaderParameterIndex)
	{
		global::SoUniformShaderParameter* ptr = (global::SoUniformShaderParameter*)(void*)SoNetBase.GetUnmanagedHandle(shaderParameter);
		// The index is not checked here; any bounds handling is left to the native insert.
		Module1.cywl((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, ptr, newUniformShaderParameterIndex);
		GC.KeepAlive(shaderParameter);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Adds the specified UniformShaderParameter.
	/// </summary>
	/// <param name="shaderParameter">
	/// The UniformShaderParameter to add.
	/// </param>
	public unsafe void AddShaderParameter(Nodes.SoUniformShaderParameter shaderParameter)
	{
		global::SoUniformShaderParameter* ptr = (global::SoUniformShaderParameter*)(void*)SoNetBase.GetUnmanagedHandle(shaderParameter);
		Module1.cywk((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, ptr);
		GC.KeepAlive(shaderParameter);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// Returns the number of UniformShaderParameter elements.
	/// </summary>
	/// <returns>
	/// The number of UniformShaderParameters.
	/// </returns>
	public unsafe int GetNumShaderParameters()
	{
		// Reads the count from the native side rather than from Count.
		int result = Module1.cywp((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	/// For each UniformShaderParameter node, this function searches through the children for the specified UniformShaderParameter.
	/// </summary>
	/// <param name="shaderParameter">
	/// The UniformShaderParameter to find.
	/// </param>
	/// <returns>
	/// The index of the specified UniformShaderParameter. -1 if the UniformShaderParameter is not contained in the SoMFUniformShaderParameter.
	/// </returns>
	public unsafe int FindShaderParameter(Nodes.SoUniformShaderParameter shaderParameter)
	{
		global::SoUniformShaderParameter* ptr = (global::SoUniformShaderParameter*)(void*)SoNetBase.GetUnmanagedHandle(shaderParameter);
		// Returns -1 when the node is not present.
		int result = Module1.cywn((global::SoMFUniformShaderParameter*)(void*)this.UnmanagedHandle, ptr);
		GC.KeepAlive(this);
		return result;
	}
}
}
