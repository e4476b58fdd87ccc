namespace IXLAVIK.Inventor.Fields
{
using IXLAVIK.Inventor.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;

/// <summary>
/// The SoMFUShort class is a container for unsigned short integer values.
/// </summary>
/// <remarks>
/// See the Coin3D documentation for more information.
/// </remarks>
public class SoMFUShort : SoMField
{
    /// <summary>
    /// Holds a GC handle that may pin user data for native set-values calls; it is freed at
    /// dispose.
    /// </summary>
    private GCHandle m_setValuesPointer_userData_StrongReference;
    /// <summary>
    /// DisposeInternal.
    /// </summary>
    /// <param name="disposingManaged">
    /// true if managed objects have to be destroyed.
    /// </param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal(bool disposingManaged)
    {
        // The handle is freed only once and only if it was allocated, because Free throws
        // otherwise; ushort values own no wrappers that need disposing.
        if (!HasDispose && m_setValuesPointer_userData_StrongReference.IsAllocated)
        {
            m_setValuesPointer_userData_StrongReference.Free();
        }
        base.DisposeInternal(disposingManaged);
	}

	/// <summary>
	/// Gets or sets the value at the specified index.
	/// </summary>
	public unsafe ushort this[int i]
	{
		get
		{
			int num;
			// Indices from 0 to Count minus 1 are read; anything else, including any index on an
			// empty field, throws.
			if (i >= 0 && i <= this.Count - 1)
			{
				ushort result = Module1.cyvo((global::SoMFUShort*)(void*)this.UnmanagedHandle, i);
				GC.KeepAlive(this);
				return result;
			}
			num = this.Count - 1;
			throw new ArgumentOutOfRangeException($"Index out of range [{0}, {num}]");
		}
		set
		{
			// Writing past the end is allowed; only a negative index is rejected.
			if (i < 0)
			{
				throw new ArgumentOutOfRangeException($"Index out of range [{0}, {"INFINITE"}]");
			}
			this.OnSet1Value(i);
			Module1.cyvu((global::SoMFUShort*)(void*)this.UnmanagedHandle, i, value);
			GC.KeepAlive(this);
		}
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="c">
	/// .
	/// </param>
	protected internal SoMFUShort(SoNetBase.ConstructorCommand c) : base(c)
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
	protected internal unsafe SoMFUShort(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOP)
	{
		base.SetUnmanagedHandle(new IntPtr((global::SoMFUShort*)(void*)obj));
		base.InitializeManagedFields();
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
	public unsafe int Find(ushort targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
	{
		int num;
		// The flag is sent to native code as 0 or 1; with 1 a missing value is appended.
		if (!addIfNotFound)
		{
			num = 0;
		}
		else
		{
			num = 1;
		}
		int result = Module1.cyvs((global::SoMFUShort*)(void*)this.UnmanagedHandle, targetValue, num);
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
	public int Find(ushort targetValue)
	{
		return this.Find(targetValue, false);
	}

	/// <summary>
	/// GetValues.
	/// </summary>
	/// <param name="start">
	/// .
	/// </param>
	/// <returns>
	/// The get values.
	/// </returns>
	public unsafe SbNativeArray<ushort> GetValues(int start)
	{
		// For an empty field this check always throws first, so the Count == 0 branch below is
		// never reached.
		if (start < 0 || start > this.Count - 1)
		{
			int num = this.Count - 1;
			throw new ArgumentOutOfRangeException($"Index out of range [{0}, {num}]");
		}
		if (this.Count == 0)
		{
			return null;
		}
		// Creates a view over native memory, not a copy. The length is Count minus start, for
		// example Count 5 and start 2 gives 3 elements.
		SbNativeArray<ushort> result = SbNativeArrayFactory<ushort>.CreateInstance(new IntPtr(Module1.cyvp((global::SoMFUShort*)(void*)this.UnmanagedHandle, start)), (long)(this.Count - start), false);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	/// FinishEditing.
	/// </summary>
	public unsafe void FinishEditing()
	{
		Module1.cyvn((global::SoMFUShort*)(void*)this.UnmanagedHandle);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// StartEditing.
	/// </summary>
	/// <returns>
	/// The start editing.
	/// </returns>
	public unsafe SbNativeArray<ushort> StartEditing()
	{
		// The array covers all Count elements, and isLocalMemory is set to true; the array stays
		// valid only until FinishEditing is called.
		SbNativeArray<ushort> result = SbNativeArrayFactory<ushort>.CreateInstance(new IntPtr(Module1.cyvm((global::SoMFUShort*)(void*)this.UnmanagedHandle)), (long)this.Count, isLocalMemory: true);
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	/// CopyFrom.
	/// </summary>
	/// <param name="f">
	/// .
	/// </param>
	public unsafe void CopyFrom(SoMFUShort f)
	{
		if (f == null)
		{
			throw new ArgumentNullException();
		}
		global::SoMFUShort* ptr = (global::SoMFUShort*)(void*)SoNetBase.GetUnmanagedHandle(f);
		Module1.cyvr((global::SoMFUShort*)(void*)this.UnmanagedHandle, ptr);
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
		// Values are compared only when both objects have exactly the same runtime type.
		if (obj != null && obj.GetType().Equals(((object)this).GetType()))
		{
			IntPtr unmanagedHandle = ((SoNetBase)obj).UnmanagedHandle;
			IntPtr unmanagedHandle2 = this.UnmanagedHandle;
			bool result = Module1.cyvw((global::SoMFUShort*)(void*)unmanagedHandle2, (global::SoMFUShort*)(void*)unmanagedHandle) != 0;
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
	public static bool operator !=(SoMFUShort o1, SoMFUShort o2)
	{
		// Makes sure SoNetBase static setup has run before the comparison.
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		return (byte)((!(o1 == o2)) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Sets the values from start on to newValues; the field grows as needed.
	/// </summary>
	public void SetValues(int start, ushort[] newValues)
	{
		SetValuesFrom(start, newValues == null ? 0 : newValues.Length, newValues);
	}

	/// <summary>
	/// SetValue.
	/// </summary>
	/// <param name="newValue">
	/// New value.
	/// </param>
	public unsafe void SetValue(ushort newValue)
	{
		// Runs the whole-value hook before the field is replaced by one value.
		this.OnSetValue();
		Module1.cyvv((global::SoMFUShort*)(void*)this.UnmanagedHandle, newValue);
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
	public unsafe void Set1Value(int index, ushort newValue)
	{
		if (index < 0)
		{
			throw new ArgumentOutOfRangeException($"Index out of range [{0}, {"INFINITE"}]");
		}
		// Obsolete; it does the same as the indexer setter.
		this.OnSet1Value(index);
		Module1.cyvu((global::SoMFUShort*)(void*)this.UnmanagedHandle, index, newValue);
		GC.KeepAlive(this);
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
	public static bool operator ==(SoMFUShort o1, SoMFUShort o2)
	{
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		// Two nulls are equal, and null never equals an instance.
		if (ReferenceEquals(o1, null))
		{
			return ReferenceEquals(o2, null);
		}
		return o1.Equals((object)o2);
	}
}
}
