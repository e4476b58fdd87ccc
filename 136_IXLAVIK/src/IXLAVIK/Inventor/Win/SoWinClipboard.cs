/*
 * Wraps a native SoWinClipboard. Each Copy overload passes the native handle of a node or path,
 * together with the first value that SbTime gives back, to eqep. Both constructors throw unless
 * classInitialized is true, and both register a weak reference for the wrapper. DisposeInternal
 * removes that reference and calls Paste. When the wrapper owns the native object, it then
 * schedules that object's deletion before the base class disposes.
 */
namespace IXLAVIK.Inventor.Win
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;

	#region class SoWinClipboard
	unsafe public partial class SoWinClipboard : SoNetBase 
	{
		#region Public Delegates
		public delegate void ClipboardPasteCB(SoPathList pathList);
		#endregion

		#region Private Fields
		private static DeleteDelegate deleteDelegate;
		private static bool classInitialized;
		#endregion

		#region Internal Members
		internal ClipboardPasteCB paste = null;
		#endregion

		#region public methods
		public void Copy(SoNode node, SbTime eventTime) 
		{
			long time1, time2;
			IntPtr pnodeInst=SoNetBase.GetUnmanagedHandle(node);
			eventTime.GetValue(out time1, out time2);
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqep((global::SoWinClipboard*)  unmangedPtr, (global::SoNode*)  pnodeInst, time1);
			// Keeps the node reachable until the native call has returned, so collection cannot
			// release it while eqep is using its handle.
			GC.KeepAlive(node);
		}

		public void Copy(SoPath path, SbTime eventTime) 
		{
			long time1, time2;
			IntPtr pnodeInst=SoNetBase.GetUnmanagedHandle(path);
			eventTime.GetValue(out time1, out time2);
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqep((global::SoWinClipboard*)  unmangedPtr, (global::SoPath*)  pnodeInst, time1);
			GC.KeepAlive(path);
		}

		#endregion

		#region protected methods.
    	[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs (UnmanagedType.U1)] bool disposingManaged) 
		{
			// HasDispose guards this block, so removing the weak reference and scheduling the
			// delete happen once. The base call below still runs on every call.
			if (!(HasDispose)) 
			{
				PanReferenceManager.RemoveWeakReference(this);
				IntPtr pointer;
				SbTime time=new SbTime(0.0);
				// Paste is called with a zero time and a null argument before the native object
				// can be scheduled for deletion.
				Paste(time, null);

				if (DeleteUnmanagedWhenDisposing) 
				{
					// A zero handle means no native object was ever attached, so there is nothing
					// to schedule and Trace.Fail reports it instead.
					if (UnmanagedHandleNoThrow!=IntPtr.Zero) 
					{
						pointer = UnmanagedHandleNoThrow;
						PanObjectManager.ScheduleDelete(deleteDelegate, pointer, this.GetType(), disposingManaged);
					}
					else 
					{
						System.Diagnostics.Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
					}
				}
			}
			base.DisposeInternal(disposingManaged);
		}
		#endregion

		#region Internal Constructors
		// This function sets delegates to null. It must be called by every constructor
    	protected void InitializeManagedFields() 
		{
			paste = null;
		}
		#endregion

		#region Wrapping constructor
		// Wrapping constructor
		protected internal SoWinClipboard(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALLOCATE) 
		{
			// The wrapping constructor also calls InitializeManagedFields, which clears paste. The
			// protected constructor below does not call it.
			if (classInitialized == false) throw new System.Exception("Unexpected behavior of static constructors.");
			global::SoWinClipboard* inst = (global::SoWinClipboard*)obj.ToPointer();
			IntPtr pInternalData = new IntPtr(inst);
			SetUnmanagedHandle(pInternalData);
			InitializeManagedFields();
			// Registers the weak reference that DisposeInternal removes.
			PanReferenceManager.AllocWeakReference(this);
		}
		#endregion

		#region Protected Constructor
    	/// <summary>Constructor - Not public</summary>
   		protected internal SoWinClipboard(SoNetBase.ConstructorCommand c) : base(c) 
		{
			if (classInitialized == false) throw new System.Exception("Unexpected behavior of static constructors.");
  			PanReferenceManager.AllocWeakReference(this);
		}
		#endregion
	}
	#endregion
}
