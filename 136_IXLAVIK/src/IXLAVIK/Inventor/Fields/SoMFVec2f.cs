namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The SoMFVec2f class is a container for SbVec2f vector values.
/// </summary>
/// <remarks>
/// See the Coin3D documentation for more information.
/// </remarks>
public partial class SoMFVec2f : SoMField, ISoMField<SbVec2f>
{
    /// <summary>
    /// Holds a GC handle for native set-values user data; it is freed at dispose.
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
        // The handle is freed only once and only if it was allocated.
        if (!HasDispose && m_setValuesPointer_userData_StrongReference.IsAllocated)
        {
            m_setValuesPointer_userData_StrongReference.Free();
        }
        base.DisposeInternal(disposingManaged);
	}

	/// <summary>
	/// Gets the vector at the specified index.
	/// </summary>
	public unsafe SbVec2f this[int i]
	{
		get
		{
			// Indices from 0 to Count minus 1 are read; an empty field always throws.
			if (i < 0 || i > this.Count - 1)
			{
				int num = this.Count - 1;
				throw new ArgumentOutOfRangeException($"Index out of range [{0}, {num}]");
			}
			// Copies 8 bytes, two floats, into a managed SbVec2f.
			SbVec2f result = SbUtils.Marshall<SbVec2f>((IntPtr)(void*)Module1.cyxp((global::SoMFVec2f*)(void*)this.UnmanagedHandle, i), 8);
			GC.KeepAlive(this);
			return result;
		}
		// As Set1Value: an index past the end grows the field.
		set
		{
			SetValueAt(i, value);
		}
	}

	/// <summary>
	/// Sets the values from start on to newValues; the field grows as needed.
	/// </summary>
	public void SetValues(int start, SbVec2f[] newValues)
	{
		SetValuesFrom(start, newValues == null ? 0 : newValues.Length, newValues);
	}

	public int Find(SbVec2f targetValue, [MarshalAs(UnmanagedType.U1)] bool addIfNotFound)
	{
		return FindValue(targetValue, addIfNotFound);
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="c">
	/// .
	/// </param>
	protected internal SoMFVec2f(SoNetBase.ConstructorCommand c) : base(c)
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
	protected internal unsafe SoMFVec2f(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOP)
	{
		base.SetUnmanagedHandle(new IntPtr((global::SoMFVec2f*)(void*)obj));
		base.InitializeManagedFields();
	}

	/// <summary>
	/// Set1Value.
	/// </summary>
	/// <param name="index">
	/// .
	/// </param>
	/// <param name="x">
	/// .
	/// </param>
	/// <param name="y">
	/// .
	/// </param>
	public unsafe void Set1Value(int index, float x, float y)
	{
		// Only negative indices are rejected, and no OnSet1Value hook runs first.
		if (index < 0)
		{
			throw new ArgumentOutOfRangeException($"Index out of range [{0}, {"INFINITE"}]");
		}
		Module1.cyxv((global::SoMFVec2f*)(void*)this.UnmanagedHandle, index, x, y);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// SetValue.
	/// </summary>
	/// <param name="x">
	/// .
	/// </param>
	/// <param name="y">
	/// .
	/// </param>
	public unsafe void SetValue(float x, float y)
	{
		// No OnSetValue hook runs before this write.
		Module1.cyxw((global::SoMFVec2f*)(void*)this.UnmanagedHandle, x, y);
		GC.KeepAlive(this);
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
	public int Find(SbVec2f targetValue)
	{
		// A plain search passes false and never appends.
		return this.Find(targetValue, false);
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
	public static bool operator ==(SoMFVec2f o1, SoMFVec2f o2)
	{
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		// Two nulls are equal, and null never equals an instance.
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
	public unsafe void CopyFrom(SoMFVec2f f)
	{
		// A null source throws before any native call is made.
		if (f == null)
		{
			throw new ArgumentNullException();
		}
		global::SoMFVec2f* ptr = (global::SoMFVec2f*)(void*)SoNetBase.GetUnmanagedHandle(f);
		Module1.cyxs((global::SoMFVec2f*)(void*)this.UnmanagedHandle, ptr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// FinishEditing.
	/// </summary>
	public unsafe void FinishEditing()
	{
		Module1.cyxo((global::SoMFVec2f*)(void*)this.UnmanagedHandle);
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
			bool result = Module1.cyxx((global::SoMFVec2f*)(void*)unmanagedHandle2, (global::SoMFVec2f*)(void*)unmanagedHandle) != 0;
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
	public static bool operator !=(SoMFVec2f o1, SoMFVec2f o2)
	{
		// Makes sure SoNetBase static setup has run before the comparison.
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		return (byte)((!(o1 == o2)) ? 1 : 0) != 0;
	}
}
}
