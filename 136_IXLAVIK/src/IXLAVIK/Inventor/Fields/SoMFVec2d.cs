namespace IXLAVIK.Inventor.Fields
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// The SoMFVec2d class is a container for SbVec2d vector values.
/// </summary>
/// <remarks>
/// See the Coin3D documentation for more information.
/// </remarks>
public partial class SoMFVec2d : SoMField, ISoMField<SbVec2d>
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
	public unsafe SbVec2d this[int i]
	{
		get
		{
			// Indices from 0 to Count minus 1 are read; an empty field always throws.
			if (i < 0 || i > this.Count - 1)
			{
				int num = this.Count - 1;
				throw new ArgumentOutOfRangeException($"Index out of range [{0}, {num}]");
			}
			// Copies 16 bytes, two doubles, from native memory into a managed SbVec2d; the result
			// is a copy, not a live view.
			SbVec2d result = SbUtils.Marshall<SbVec2d>((IntPtr)(void*)Module1.cyxd((global::SoMFVec2d*)(void*)this.UnmanagedHandle, i), 16);
			GC.KeepAlive(this);
			return result;
		}
	}

	/// <summary>
	/// Constructor.
	/// </summary>
	/// <param name="c">
	/// .
	/// </param>
	protected internal SoMFVec2d(SoNetBase.ConstructorCommand c) : base(c)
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
	protected internal unsafe SoMFVec2d(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOP)
	{
		base.SetUnmanagedHandle(new IntPtr((global::SoMFVec2d*)(void*)obj));
		base.InitializeManagedFields();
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
	public unsafe void SetValue(double x, double y)
	{
		// Unlike the other wrappers, this does not call OnSetValue before writing.
		Module1.cyxk((global::SoMFVec2d*)(void*)this.UnmanagedHandle, x, y);
		GC.KeepAlive(this);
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
	public unsafe void Set1Value(int index, double x, double y)
	{
		// Only negative indices are rejected; writing past the end goes to native code.
		if (index < 0)
		{
			throw new ArgumentOutOfRangeException($"Index out of range [{0}, {"INFINITE"}]");
		}
		Module1.cyxj((global::SoMFVec2d*)(void*)this.UnmanagedHandle, index, x, y);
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
	public int Find(SbVec2d targetValue)
	{
		// The two-argument Find overload is defined in another part of this partial class; a plain
		// search passes false and never appends.
		return this.Find(targetValue, false);
	}

	public int Find(SbVec2d targetValue, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool addIfNotFound)
	{
		return FindValue(targetValue, addIfNotFound);
	}

	/// <summary>
	/// CopyFrom.
	/// </summary>
	/// <param name="f">
	/// .
	/// </param>
	public unsafe void CopyFrom(SoMFVec2d f)
	{
		// A null source throws before any native call is made.
		if (f == null)
		{
			throw new ArgumentNullException();
		}
		global::SoMFVec2d* ptr = (global::SoMFVec2d*)(void*)SoNetBase.GetUnmanagedHandle(f);
		Module1.cyxg((global::SoMFVec2d*)(void*)this.UnmanagedHandle, ptr);
		GC.KeepAlive(this);
	}

	/// <summary>
	/// FinishEditing.
	/// </summary>
	public unsafe void FinishEditing()
	{
		Module1.cyxc((global::SoMFVec2d*)(void*)this.UnmanagedHandle);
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
			bool result = Module1.cyxl((global::SoMFVec2d*)(void*)unmanagedHandle2, (global::SoMFVec2d*)(void*)unmanagedHandle) != 0;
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
	public static bool operator !=(SoMFVec2d o1, SoMFVec2d o2)
	{
		// Makes sure SoNetBase static setup has run before the comparison.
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
	public static bool operator ==(SoMFVec2d o1, SoMFVec2d o2)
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
