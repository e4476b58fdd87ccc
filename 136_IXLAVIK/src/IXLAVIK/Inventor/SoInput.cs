/*
 * Wraps a native input reader: opening files or reading from a text buffer, checking headers, and
 * reading names, bit masks and hex values. Static methods edit and list the search directories
 * without any instance. Strings cross as ANSI copies from Marshal.StringToHGlobalAnsi that are
 * freed right after the call, except the SetBuffer copy, which lives until the next SetBuffer.
 * SetInputParameters holds a GCHandle on its argument. On first disposal only, DisposeInternal
 * releases that handle and m_SetBufferNativeBufferHandle and schedules deletion of the native
 * object through DeleteNative.
 */
#define TRACE
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Microsoft.Win32.SafeHandles;

namespace IXLAVIK.Inventor
{
	public partial class SoInput : SoNetBase
	{
		/// <summary>
		/// A static field, so one delegate instance serves every scheduled delete and stays
		/// referenced for as long as the type is loaded.
		/// </summary>
		private static DeleteDelegate deleteDelegate = DeleteNative;

		/// <summary>
		/// Deletes the native object the wrapper owns.
		/// </summary>
		private static unsafe void DeleteNative(System.IntPtr handle)
		{
		    global::Module1.SoInput_delete((global::SoInput*)handle.ToPointer());
		}

		/// <summary>
		/// Null until IsFullyWrittenInDotNet is first read, then holds the cached result; being
		/// nullable lets a cached false differ from "not yet computed".
		/// </summary>
		private bool? m_isFullyWrittenInDotNet;

		/// <summary>
		/// Holds the wrapper last passed to SetInputParameters, keeping it reachable while this
		/// input refers to it.
		/// </summary>
		private GCHandle m_setInputParameters_parameters_StrongReference;

		/// <summary>
		/// Freed with Marshal.FreeHGlobal in SoInputDispose when nonzero, then reset to zero so a
		/// later disposal frees nothing.
		/// </summary>
		private IntPtr m_SetBufferNativeBufferHandle;

		internal bool IsFullyWrittenInDotNet
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Only the first get calls _get_IsFullyWrittenInDotNet_Impl; later gets return the
				// cached value.
				if (m_isFullyWrittenInDotNet.HasValue)
				{
					bool result = m_isFullyWrittenInDotNet.Value;
					GC.KeepAlive(this);
					return result;
				}
				m_isFullyWrittenInDotNet = _get_IsFullyWrittenInDotNet_Impl();
				bool result2 = m_isFullyWrittenInDotNet.Value;
				GC.KeepAlive(this);
				return result2;
			}
		}

		private void SoInputDispose([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (m_SetBufferNativeBufferHandle != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(m_SetBufferNativeBufferHandle);
			}
			m_SetBufferNativeBufferHandle = IntPtr.Zero;
		}

		private void ExtraConstructor()
		{
			m_SetBufferNativeBufferHandle = IntPtr.Zero;
		}

		/// <summary>
		/// Static, so it first runs SoNetBase's static constructor, since no instance construction
		/// has triggered it; a nonzero native result reads as true.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected static bool CheckFileCompression(byte byte1, byte byte2)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			return Module1.cxvq(byte1, byte2) != 0;
		}

		/// <summary>
		/// This and CheckInventorHeader below default bValidateBinaryHeader to false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool CheckHeader()
		{
			return CheckHeader(false);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected bool CheckInventorHeader()
		{
			return CheckInventorHeader(false);
		}

		/// <summary>
		/// The HasDispose test makes the cleanup run once; on a repeat call only
		/// base.DisposeInternal runs. The native object is not deleted here but handed to
		/// PanObjectManager.ScheduleDelete, together with DeleteNative, the runtime type and
		/// disposingManaged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!HasDispose)
			{
				if (m_setInputParameters_parameters_StrongReference.IsAllocated)
				{
					m_setInputParameters_parameters_StrongReference.Free();
				}
				SoInputDispose(disposingManaged);
				if (DeleteUnmanagedWhenDisposing)
				{
					if (UnmanagedHandleNoThrow != IntPtr.Zero)
					{
						IntPtr unmanagedHandleNoThrow = UnmanagedHandleNoThrow;
						PanObjectManager.ScheduleDelete(deleteDelegate, unmanagedHandleNoThrow, GetType(), disposingManaged);
					}
					else
					{
						// Trace.Fail is compiled in because TRACE is defined at the top of the
						// file; a wrapper with a zero handle has nothing to delete.
						Trace.Fail($"Attempt to schedule delete of an uninitialized managed object of type {GetType().FullName}");
					}
				}
			}
			base.DisposeInternal(disposingManaged);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallReadHex(out uint l)
		{
			return ReadHex(out l);
		}

		/// <summary>
		/// Wraps an existing native pointer: the handle is stored first, then the managed fields
		/// are set, and ExtraConstructor clears the buffer handle.
		/// </summary>
		protected internal unsafe SoInput(IntPtr obj, ConstructorCommand c)
			: base(ConstructorCommand.SearchForWrapper)
		{
			IntPtr val = new IntPtr((void*)obj.ToPointer());
			SetUnmanagedHandle(val);
			InitializeManagedFields();
			ExtraConstructor();
		}

		protected internal SoInput(ConstructorCommand c)
			: base(c)
		{
			ExtraConstructor();
		}

		/// <summary>
		/// Creates a fresh native object and wraps it through the pointer constructor.
		/// </summary>
		public unsafe SoInput()
			: this(new IntPtr(global::Module1.NewNativeObject("SoInput")), ConstructorCommand.CreateInstance)
		{
		}

		/// <summary>
		/// Opens the named file, looking for it in the directory list unless its name is absolute;
		/// returns false when it cannot be opened (an error is posted unless okIfNotFound).
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool OpenFile(string fileName, [MarshalAs(UnmanagedType.U1)] bool okIfNotFound, [MarshalAs(UnmanagedType.U1)] bool aSearchAllDirectories)
		{
			// A null name is passed as a zero pointer; FreeHGlobal does nothing with zero, so the
			// same free after the call covers both cases.
			IntPtr hGlobalAnsi = ((fileName != null) ? Marshal.StringToHGlobalAnsi(fileName) : IntPtr.Zero);
			IntPtr unmanagedHandle = UnmanagedHandle;
			bool result = global::Module1.SoInput_openFile((global::SoInput*)unmanagedHandle.ToPointer(), (sbyte*)(void*)hGlobalAnsi, okIfNotFound ? 1 : 0, aSearchAllDirectories ? 1 : 0) != 0;
			Marshal.FreeHGlobal(hGlobalAnsi);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Closes the file opened by OpenFile.
		/// </summary>
		public unsafe void CloseFile()
		{
			IntPtr unmanagedHandle = UnmanagedHandle;
			global::Module1.SoInput_closeFile((global::SoInput*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Reads from the text of buffer instead of a file. The native input reads the copy in
		/// place, so it is kept until the next SetBuffer.
		/// </summary>
		public unsafe void SetBuffer(string buffer)
		{
			// The old copy is freed before a new one is made, so repeated calls hold only one
			// copy; a null buffer is treated as the empty string, with length 0.
			if (bufferCopy != IntPtr.Zero)
				Marshal.FreeHGlobal(bufferCopy);
			bufferCopy = Marshal.StringToHGlobalAnsi(buffer ?? "");
			IntPtr unmanagedHandle = UnmanagedHandle;
			global::Module1.SoInput_setBuffer((global::SoInput*)unmanagedHandle.ToPointer(), (void*)bufferCopy, (ulong)(buffer ?? "").Length);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Zero until the first SetBuffer, then holds the ANSI copy handed to the native input.
		/// </summary>
		private IntPtr bufferCopy;

		/// <summary>
		/// Runs SoNetBase's static constructor before the native call; each non-null string is
		/// copied to ANSI and both copies are freed once the call returns.
		/// </summary>
		public unsafe static void AddEnvDirectoriesLast(string envVarName, string dirSep)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			IntPtr hGlobalAnsi = ((envVarName != null) ? Marshal.StringToHGlobalAnsi(envVarName) : IntPtr.Zero);
			IntPtr hGlobalAnsi2 = ((dirSep != null) ? Marshal.StringToHGlobalAnsi(dirSep) : IntPtr.Zero);
			global::Module1.SoInput_addEnvDirectoriesLast((sbyte*)(void*)hGlobalAnsi, (sbyte*)(void*)hGlobalAnsi2);
			Marshal.FreeHGlobal(hGlobalAnsi);
			Marshal.FreeHGlobal(hGlobalAnsi2);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool CheckHeader([MarshalAs(UnmanagedType.U1)] bool bValidateBinaryHeader)
		{
			IntPtr unmanagedHandle = UnmanagedHandle;
			bool result = global::Module1.SoInput_checkHeader((global::SoInput*)unmanagedHandle.ToPointer(), bValidateBinaryHeader ? 1 : 0) != 0;
			GC.KeepAlive(this);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool CheckInventorHeader([MarshalAs(UnmanagedType.U1)] bool bValidateBinaryHeader)
		{
			IntPtr unmanagedHandle = UnmanagedHandle;
			bool result = global::Module1.SoInput_checkInventorHeader((global::SoInput*)unmanagedHandle.ToPointer(), bValidateBinaryHeader ? 1 : 0) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// value starts at 0 and its address goes to the native call, so l gets whatever value
		/// holds afterwards, which is 0 if nothing was written.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool ReadHex(out uint l)
		{
			uint value = 0;
			IntPtr unmanagedHandle = UnmanagedHandle;
			bool result = global::Module1.SoInput_readHex((global::SoInput*)unmanagedHandle.ToPointer(), &value) != 0;
			l = value;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Reads a name; with validIdent, only a valid identifier.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool Read(out string n, [MarshalAs(UnmanagedType.U1)] bool validIdent)
		{
			// A null native pointer leaves n null; otherwise new string(sbyte*) copies the
			// null-terminated text into a managed string.
			sbyte* value = null;
			IntPtr unmanagedHandle = UnmanagedHandle;
			bool result = global::Module1.SoInput_readName((global::SoInput*)unmanagedHandle.ToPointer(), &value, validIdent ? 1 : 0) != 0;
			n = (value != null) ? new string(value) : null;
			GC.KeepAlive(this);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool ReadBitMask(out string n, [MarshalAs(UnmanagedType.U1)] bool validIdent)
		{
			// Same conversion as Read: a null native result leaves n null.
			sbyte* value = null;
			IntPtr unmanagedHandle = UnmanagedHandle;
			bool result = global::Module1.SoInput_readBitMask((global::SoInput*)unmanagedHandle.ToPointer(), &value, validIdent ? 1 : 0) != 0;
			n = (value != null) ? new string(value) : null;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Passes an ANSI copy of dirName to Module1.cxtu and frees it afterwards; a null name goes
		/// as a zero pointer.
		/// </summary>
		public unsafe static void AddDirectoryFirst(string dirName)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			IntPtr hGlobalAnsi = ((dirName != null) ? Marshal.StringToHGlobalAnsi(dirName) : IntPtr.Zero);
			global::Module1.cxtu((sbyte*)(void*)hGlobalAnsi);
			Marshal.FreeHGlobal(hGlobalAnsi);
		}

		/// <summary>
		/// Returns null when Module1.cxum returns null; otherwise Module1.caxx wraps the pointer as
		/// SoInputParameters.
		/// </summary>
		public unsafe SoInputParameters GetInputParameters()
		{
			global::SoInputParameters* ptr = null;
			IntPtr unmanagedHandle = UnmanagedHandle;
			ptr = Module1.cxum((global::SoInput*)unmanagedHandle.ToPointer());
			if (ptr == null)
			{
				GC.KeepAlive(this);
				return null;
			}
			SoNetBase result = Module1.caxx(ptr, typeof(SoInputParameters));
			GC.KeepAlive(this);
			return (SoInputParameters)result;
		}

		public unsafe static void AddDirectoryLast(string dirName)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			IntPtr hGlobalAnsi = ((dirName != null) ? Marshal.StringToHGlobalAnsi(dirName) : IntPtr.Zero);
			global::Module1.cxtv((sbyte*)(void*)hGlobalAnsi);
			Marshal.FreeHGlobal(hGlobalAnsi);
		}

		/// <summary>
		/// The previous handle is freed first, so at most one parameters wrapper is held at a time;
		/// with null, no new handle is taken, but the native call still runs.
		/// </summary>
		public unsafe void SetInputParameters(SoInputParameters parameters)
		{
			if (m_setInputParameters_parameters_StrongReference.IsAllocated)
			{
				m_setInputParameters_parameters_StrongReference.Free();
			}
			if (parameters != null)
			{
				GCHandle setInputParameters_parameters_StrongReference = GCHandle.Alloc(parameters, GCHandleType.Normal);
				m_setInputParameters_parameters_StrongReference = setInputParameters_parameters_StrongReference;
			}
			IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(parameters);
			IntPtr unmanagedHandle2 = UnmanagedHandle;
			Module1.cxul((global::SoInput*)unmanagedHandle2.ToPointer(), (global::SoInputParameters*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>
		/// This and AddEnvDirectoriesFirst's one-argument overload pass ":;", a dirSep holding both
		/// ':' and ';'.
		/// </summary>
		public static void AddEnvDirectoriesLast(string envVarName)
		{
			AddEnvDirectoriesLast(envVarName, ":;");
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		public bool Read(out string n)
		{
			return Read(out n, false);
		}

		/// <summary>
		/// Same marshalling as AddEnvDirectoriesLast, but the call goes to Module1.cxtw.
		/// </summary>
		public unsafe static void AddEnvDirectoriesFirst(string envVarName, string dirSep)
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			IntPtr hGlobalAnsi = ((envVarName != null) ? Marshal.StringToHGlobalAnsi(envVarName) : IntPtr.Zero);
			IntPtr hGlobalAnsi2 = ((dirSep != null) ? Marshal.StringToHGlobalAnsi(dirSep) : IntPtr.Zero);
			global::Module1.cxtw((sbyte*)(void*)hGlobalAnsi, (sbyte*)(void*)hGlobalAnsi2);
			Marshal.FreeHGlobal(hGlobalAnsi);
			Marshal.FreeHGlobal(hGlobalAnsi2);
		}

		public static void AddEnvDirectoriesFirst(string envVarName)
		{
			AddEnvDirectoriesFirst(envVarName, ":;");
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		public bool ReadBitMask(out string n)
		{
			return ReadBitMask(out n, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool OpenFile(string fileName, [MarshalAs(UnmanagedType.U1)] bool okIfNotFound)
		{
			return OpenFile(fileName, okIfNotFound, false);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public bool OpenFile(string fileName)
		{
			return OpenFile(fileName, false, false);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsFileVRML2()
		{
			bool result = false;
			IntPtr unmanagedHandle = UnmanagedHandle;
			result = Module1.cxuy((global::SoInput*)unmanagedHandle.ToPointer()) != 0;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// The VRML2 flag crosses as 1 or 0, and IsFileVRML2 reads a nonzero result as true.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void SetFileVRML2([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			int num = (flag ? 1 : 0);
			IntPtr unmanagedHandle = UnmanagedHandle;
			Module1.cxuz((global::SoInput*)unmanagedHandle.ToPointer(), num);
			GC.KeepAlive(this);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe int GetVRMLVersion()
		{
			IntPtr unmanagedHandle = UnmanagedHandle;
			int result = Module1.cxto((global::SoInput*)unmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void SetVRMLVersion(int flag)
		{
			IntPtr unmanagedHandle = UnmanagedHandle;
			Module1.cxtp((global::SoInput*)unmanagedHandle.ToPointer(), flag);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Runs SoNetBase's static constructor, then Module1.cxtz; no instance is needed.
		/// </summary>
		public static void ClearDirectories()
		{
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			global::Module1.cxtz();
		}

		/// <summary>
		/// Reads the count once and presizes the list. The do-while is guarded by 0 &lt; num2, so a
		/// count of zero skips the native reads and returns an empty ArrayList; with a count of 3,
		/// entries 0, 1 and 2 are read in order.
		/// </summary>
		public unsafe static System.Collections.ArrayList GetDirectories()
		{
			int num = 0;
			int num2 = 0;
			global::SbStringList* ptr = Module1.ctbz();
			num2 = global::Module1.ctav((global::SbPList*)ptr);
			System.Collections.ArrayList arrayList = new System.Collections.ArrayList(num2);
			num = 0;
			if (0 < num2)
			{
				global::SbString** ptr2;
				do
				{
					ptr2 = Module1.ctby(ptr, num);
					// Module1.ctby gives the address of the entry; it is read as a 64-bit value
					// and passed to Module1.ctbv, whose text is copied into a new string.
					arrayList.Add(new string(Module1.ctbv(*(long*)ptr2)));
				}
				while (++num < num2);
			}
			return arrayList;
		}
	}
}
