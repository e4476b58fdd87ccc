/*
 * Wraps a native byte stream. It serializes a node, a path or a path list to bytes, and turns
 * bytes back into a path list. Convert writes into the native stream and passes the format as 1
 * for binary or 0 for ASCII; the shorter overloads default to binary. GetData then exposes the
 * stream's bytes as a native array sized by GetNumBytes. The static Unconvert overloads take raw
 * bytes or another stream, get a native path list from Module1.ctbk, and copy it into a new
 * managed SoPathList. Disposal schedules deletion of the native stream through DeleteNative.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::System.Text;
using global::System.Xml.Serialization;

namespace IXLAVIK.Inventor.Misc
{
	public partial class SoByteStream : SoNetBase
	{
		private static SoNetBase.DeleteDelegate deleteDelegate = DeleteNative;

		/// <summary>
		/// Deletes the native object the wrapper owns.
		/// </summary>
		private static unsafe void DeleteNative(System.IntPtr handle)
		{
		    global::Module1.SoByteStream_delete((global::SoByteStream*)handle.ToPointer());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] System.Boolean disposingManaged)
		{
			if (!HasDispose)
			{
				if(DeleteUnmanagedWhenDisposing)
				{
					// A zero handle means no native stream was ever attached. Trace.Fail reports
					// it instead of scheduling a delete.
					if (UnmanagedHandleNoThrow != IntPtr.Zero)
					{
						IntPtr objectToDelete = UnmanagedHandleNoThrow;
						PanObjectManager.ScheduleDelete(deleteDelegate, objectToDelete, this.GetType(), disposingManaged);
					}
					else
					{
						Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
					}
				}
			}

			base.DisposeInternal(disposingManaged);
		}

		protected internal unsafe SoByteStream(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			global::SoByteStream* nativePtr = (global::SoByteStream*)(void*)obj;
			SetUnmanagedHandle(new System.IntPtr(nativePtr));

			this.InitializeManagedFields();
		}

		protected internal SoByteStream(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		[return: MarshalAs(UnmanagedType.U1)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe System.Boolean IsRawData()
		{
			global::SoByteStream* __this__ = (global::SoByteStream*)UnmanagedHandle;
			int __result0__;
			__result0__ = global::Module1.cvba(__this__);
			System.Boolean __result1__;
			// The native result is an int. Zero maps to false and any other value to true.
			if(__result0__ == 0)
			{
				__result1__ = false;
			}
			else
			{
				__result1__ = true;
			}
			GC.KeepAlive(this);
			return __result1__;
		}

		public unsafe System.UInt64 GetNumBytes()
		{
			global::SoByteStream* __this__ = (global::SoByteStream*)UnmanagedHandle;
			ulong __result0__;
			__result0__ = global::Module1.cvaz(__this__);
			GC.KeepAlive(this);
			return __result0__;
		}

		public unsafe void Convert(SoPath path,[MarshalAs(UnmanagedType.U1)] System.Boolean binaryFormat)
		{
			global::SoPath* p0 = (global::SoPath*)SoNetBase.GetUnmanagedHandle(path);
			int p1;
			// The bool is sent as an int: true becomes 1 and false becomes 0.
			if(!binaryFormat)
			{
				p1 = 0;
			}
			else
			{
				p1 = 1;
			}
			global::SoByteStream* __this__ = (global::SoByteStream*)UnmanagedHandle;
			global::Module1.cvbe(__this__, p0, p1);

			// The path wrapper stays alive until the native conversion has finished with its
			// pointer.
			GC.KeepAlive(path);
			GC.KeepAlive(this);
		}
 
		public unsafe void Convert(IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] System.Boolean binaryFormat)
		{
			global::SoNode* node1 = (global::SoNode*)SoNetBase.GetUnmanagedHandle(node);
			int binaryFormat1;
			if(!binaryFormat)
			{
				binaryFormat1 = 0;
			}
			else
			{
				binaryFormat1 = 1;
			}
			global::SoByteStream* __this__ = (global::SoByteStream*)UnmanagedHandle;
			global::Module1.cvbe(__this__, node1, binaryFormat1);

			GC.KeepAlive(node);
			GC.KeepAlive(this);
		}
 
		/// <summary>
		/// The overloads without a format argument pass true, so they produce binary output.
		/// </summary>
		public void Convert(IXLAVIK.Inventor.Nodes.SoNode node)
		{
			Convert(node, true);
		}
 
		public void Convert(SoPath path)
		{
			Convert(path, true);
		}
 
		public void Convert(SoPathList pathList)
		{
			Convert(pathList, true);
		}

		public static unsafe SoPathList Unconvert(IXLAVIK.Inventor.Generic.SbNativeArray<byte> data)
		{
			SoPathList pathList = new SoPathList();
			global::SoPathList* __result0__;
			ulong p1;
			System.Byte* p0;
			p0 = (byte*)data.DataPointer;
			// The length passed is data.Int32Length widened to ulong. For example, a 300-byte
			// array sends 300.
			p1 = (ulong)data.Int32Length;
			__result0__ = global::Module1.ctbk(p0, p1);
			// Keeps the array alive until the native call has read from its data pointer.
			GC.KeepAlive(data);
			// Appends one managed SoPath for each native path. If the native list is empty, the
			// result is an empty list.
			pathList.CopyFrom(__result0__);
			return pathList;
		}

		public static unsafe SoPathList Unconvert(SoByteStream byteStream)
		{
			// Calling a static method of this class does not run the SoNetBase class constructor,
			// so it is run explicitly before any handle is read.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoPathList pathList;
			try
			{
				global::SoByteStream* p0 = (global::SoByteStream*)SoNetBase.GetUnmanagedHandle(byteStream);
				pathList = new global::IXLAVIK.Inventor.SoPathList();
				pathList.CopyFrom(global::Module1.ctbk(p0));
			}
			finally
			{
				// Keeps the source stream alive even when the native conversion or the copy
				// throws.
				GC.KeepAlive(byteStream);
			}
			return pathList;
		}

		public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<byte> GetData()
		{
			global::SoByteStream* __this__ = (global::SoByteStream*)UnmanagedHandle;

			// The view length is GetNumBytes cast to long. For example, a stream of 1024 bytes
			// gives a 1024-element array over the stream's own memory.
			IXLAVIK.Inventor.Generic.SbNativeArray<byte> __result0__ = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<byte>.CreateInstance((byte*)global::Module1.cvay(__this__), (long)GetNumBytes(), true);
			GC.KeepAlive(this);
			return __result0__;
		}


		/// <summary>
		/// Converts the scene of the paths into a byte stream, in binary or ASCII format.
		/// </summary>
		public unsafe void Convert(SoPathList pathList, [MarshalAs(UnmanagedType.U1)] System.Boolean binaryFormat)
		{
			global::SoByteStream* __this__ = (global::SoByteStream*)UnmanagedHandle;
			global::Module1.SoByteStream_convertPaths(__this__, pathList != null ? pathList.Count : 0, binaryFormat ? 1 : 0);
			GC.KeepAlive(pathList);
			GC.KeepAlive(this);
		}
	}

}
