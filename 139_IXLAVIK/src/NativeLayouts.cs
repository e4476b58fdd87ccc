/*
 * Declares fixed-size value types that reserve a block of memory matching a native layout without
 * describing its contents. StructLayout Size sets each struct's total byte size. The one private
 * field gives the struct its first member and its alignment: long fields ask for 8-byte alignment
 * and int fields for 4, while the SbBox types use double and float. NativeCppClass marks each
 * struct as a native C++ type, and UnsafeValueType on some of them flags the struct as holding
 * unmanaged data that may be overrun.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

#pragma warning disable 169

	/// <summary>
	/// Size 35 with a long field: the long covers the first 8 bytes, and Size alone reserves the
	/// remaining 27.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 35)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock35
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 36)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock36
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 37)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock37
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 38)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock38
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 39)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock39
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock40
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 41)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock41
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 42)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock42
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 43)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock43
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 44)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock44
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 47)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock47
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 49)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock49
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 50)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock50
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 51)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock51
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 52)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock52
	{
		long data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 90)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct NativeBlock90
	{
		long data;
	}

	/// <summary>
	/// From here on the fields are int, so these blocks ask for 4-byte rather than 8-byte alignment
	/// and do not carry UnsafeValueType. NativeBlock20 and NativeBlock20Alt have the same 20-byte
	/// shape under two names.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	unsafe struct NativeBlock20
	{
		int data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 44)]
	[NativeCppClass]
	unsafe struct NativeBlock44Alt
	{
		int data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	unsafe struct NativeBlock20Alt
	{
		int data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 28)]
	[NativeCppClass]
	unsafe struct NativeBlock28
	{
		int data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 36)]
	[NativeCppClass]
	unsafe struct NativeBlock36Alt
	{
		int data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 44)]
	[NativeCppClass]
	unsafe struct NativeBlock44Alt2
	{
		int data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 52)]
	[NativeCppClass]
	unsafe struct NativeBlock52Alt
	{
		int data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 12)]
	[NativeCppClass]
	unsafe struct NativeBlock12
	{
		int data;
	}

	/// <summary>
	/// A 64-byte block that declares a nested 32-byte EHParameters type. A nested type declaration
	/// adds no instance field, so it does not change the outer struct's size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	[NativeCppClass]
	unsafe struct EHExceptionRecord
	{
		long data;

		[StructLayout(LayoutKind.Sequential, Size = 32)]
		[NativeCppClass]
		[CLSCompliant(false)]
		public struct EHParameters
		{
			long data;
		}
	}

	/// <summary>
	/// The handle structs are fixed at 4 bytes with a single int, so their size stays the same
	/// whatever the process's pointer width.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	unsafe struct HDC__
	{
		int handle;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	unsafe struct HINSTANCE__
	{
		int handle;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	unsafe struct HWND__
	{
		int handle;
	}

	/// <summary>
	/// The interface structs each reserve 8 bytes through a single long named vtable.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	unsafe struct ICLRRuntimeHost
	{
		long vtable;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	unsafe struct ICorRuntimeHost
	{
		long vtable;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	unsafe struct IUnknown
	{
		long vtable;
	}

	/// <summary>
	/// 32 bytes over a double field, enough for four doubles; the next struct is 16 bytes over a
	/// float field, enough for four floats.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct SbBox2d
	{
		double data;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass, UnsafeValueType]
	unsafe struct SbBox2f
	{
		float data;
	}

#pragma warning restore 169
