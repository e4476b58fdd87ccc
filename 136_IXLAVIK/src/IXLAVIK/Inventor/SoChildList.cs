/*
 * Wraps a native child-list pointer so managed code can edit and traverse it. Inserts and
 * replacements made through the managed base list are forwarded to the native list at the same
 * index. Each Traverse overload passes the action's native handle, plus any index or node, to the
 * native traverse call. Disposal schedules native deletion only when the wrapper is flagged as
 * owning the pointer and the handle is non-zero.
 */
namespace IXLAVIK.Inventor
{
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using InvFunc = global::InvFunc;

	[DefaultMember("Item")]
    public class SoChildList : SoNodeList, IDisposable
    {
        /// <summary>
        /// Raw pointer handed to the constructor; NativeList reinterprets it as the native
        /// child-list type.
        /// </summary>
        IntPtr nativeHandle;
        bool deleteUnmanagedWhenDisposing;

        /// <summary>
        /// Stored in a static field so the same delegate instance is handed to
        /// PanObjectManager.ScheduleDelete on each call.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = DeleteNative;

        /// <summary>
        /// Deletes the native object the wrapper owns.
        /// </summary>
        private static unsafe void DeleteNative(System.IntPtr handle)
        {
            global::Module1.SoChildList_delete((global::SoChildList*)handle.ToPointer());
        }

        /// <summary>
        /// Leaves the ownership flag false, then passes the native list to CopyFrom.
        /// </summary>
        internal unsafe SoChildList(IntPtr obj)
        {
            nativeHandle = obj;
            deleteUnmanagedWhenDisposing = false;
            
            this.CopyFrom((global::SoNodeList*)NativeList);
        }
        
        unsafe internal global::SoChildList* NativeList
        {
	        get { return (global::SoChildList*)nativeHandle; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        internal void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged)
        {
            if (deleteUnmanagedWhenDisposing && nativeHandle != IntPtr.Zero)
                PanObjectManager.ScheduleDelete(deleteDelegate, nativeHandle, GetType(), disposingManaged);
        }

		/// <summary>
		/// Runs after the base list has inserted. The value is cast to SoNode, so a non-SoNode
		/// value throws InvalidCastException before anything reaches the native list.
		/// </summary>
		protected override unsafe void OnInsertComplete(int index, object value)
		{
			IntPtr val = default(IntPtr);
			val = SoNetBase.GetUnmanagedHandle((SoNetBase)(SoNode)value);
			InvFunc.SoChildList_insert(NativeList, (global::SoNode*)val, index);
		}

		protected override unsafe void OnSetComplete(int index, object oldValue, object newValue)
		{
			IntPtr val = default(IntPtr);
			val = SoNetBase.GetUnmanagedHandle((SoNetBase)(SoNode)newValue);
			InvFunc.SoChildList_set(NativeList, index, (global::SoNode*)val);
		}

		/// <summary>
		/// firstChild and lastChild are passed to the native traverse unchanged, with no range
		/// check here.
		/// </summary>
		public unsafe void Traverse(SoAction action, int firstChild, int lastChild)
		{
			IntPtr val = default(IntPtr);
			val = SoNetBase.GetUnmanagedHandle((SoNetBase)action);
			InvFunc.SoChildList_traverse(NativeList, (global::SoAction*)val, firstChild, lastChild);
		}

		public unsafe void Traverse(SoAction action, SoNode node)
		{
			IntPtr val = default(IntPtr);
			val = SoNetBase.GetUnmanagedHandle((SoNetBase)action);
			IntPtr val2 = default(IntPtr);
			val2 = SoNetBase.GetUnmanagedHandle((SoNetBase)node);
			InvFunc.SoChildList_traverse(NativeList, (global::SoAction*)val, (global::SoNode*)val2);
		}

		public unsafe void Traverse(SoAction action)
		{
			IntPtr val = default(IntPtr);
			val = SoNetBase.GetUnmanagedHandle((SoNetBase)action);
			InvFunc.SoChildList_traverse(NativeList, (global::SoAction*)val);
		}

		public unsafe void Traverse(SoAction action, int childIndex)
		{
			IntPtr val = default(IntPtr);
			val = SoNetBase.GetUnmanagedHandle((SoNetBase)action);
			InvFunc.SoChildList_traverse(NativeList, (global::SoAction*)val, childIndex);
		}

		private void ReleaseOnDispose()
		{
			this.DisposeInternal(false);
		}

		private void ReleaseOnFinalize()
		{
			this.DisposeInternal(true);
		}

		/// <summary>
		/// An explicit Dispose(true) goes through ReleaseOnDispose, and any other call goes through
		/// ReleaseOnFinalize; both end in DisposeInternal.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
		{
			if (disposing)
			{
				this.ReleaseOnDispose();
				return;
			}
			this.ReleaseOnFinalize();
		}

		public void Dispose()
		{
			this.Dispose(true);
			// Runs after the release has been scheduled.
			GC.SuppressFinalize(this);
		}
	}
}
