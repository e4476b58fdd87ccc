/*
 * Wraps a native clipboard object for managed callers. A constructor either adopts an existing
 * native pointer as this object's unmanaged handle or defers to the base class, and both register
 * a weak reference. Each Copy overload turns a node or path into its native pointer and passes it,
 * with the event time's seconds, to one shared native call.
 */
using System;
using IXLAVIK;
namespace IXLAVIK.Inventor.Win
{
	public class SoWinClipboard : global::IXLAVIK.Inventor.SoNetBase
	{
		private static DeleteDelegate deleteDelegate;
		public delegate void ClipboardPasteCB(global::IXLAVIK.Inventor.Sensors.SoPathList pathList);

		/// <summary>
		/// Starts as null, and InitializeManagedFields sets it back to null once a native handle is
		/// adopted.
		/// </summary>
		internal SoWinClipboard.ClipboardPasteCB paste = default;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "IXLAVIK.Inventor.Win.SoWinClipboard.InitializeManagedFields")]
		protected void InitializeManagedFields()
		{
			this.paste = null;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", MessageId = "IXLAVIK.Inventor.Win.SoWinClipboard.InitializeManagedFields")]
		protected internal unsafe SoWinClipboard(global::System.IntPtr obj,  SoNetBase.ConstructorCommand c)
		: base(SoNetBase.ConstructorCommand.Default)
		{
			 // The argument c is ignored here; the base always receives Default, and the pointer
			 // round trip keeps the address unchanged.
			 global::SoWinClipboard* tmpPtr = (global::SoWinClipboard*)obj.ToPointer();
				global::System.IntPtr unmanagedHandle = new global::System.IntPtr(tmpPtr);
				base.SetUnmanagedHandle(unmanagedHandle);

				InitializeManagedFields();
			PanReferenceManager.AllocWeakReference(this);
		}

		protected internal SoWinClipboard(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
		:
			base(c)
		{
			PanReferenceManager.AllocWeakReference(this);
		}

		public unsafe void Copy( global::IXLAVIK.Inventor.Nodes.SoNode node,  global::IXLAVIK.Inventor.SbTime eventTime)
		{
			 long eventTime_secs;
			 long eventTime_msecs;
			 global::System.IntPtr node_internal = SoNetBase.GetUnmanagedHandle(node);
			// Only the seconds value reaches the native call; the milliseconds value is read but
			// not passed on.
			eventTime.GetValue(out eventTime_secs, out eventTime_msecs);

			 global::SoWinClipboard* nativeClipboard = ( global::SoWinClipboard*) UnmanagedHandle.ToPointer();
			 global::SoNode* nativeNode = ( global::SoNode*) node_internal.ToPointer();
			Module1.bxe(nativeClipboard, nativeNode, eventTime_secs);
			// Keeps the node and this wrapper from being collected while the native call still
			// uses their pointers.
			System.GC.KeepAlive(node);
			System.GC.KeepAlive(this);
		}

		public unsafe void Copy( global::IXLAVIK.Inventor.Misc.SoPath path,  global::IXLAVIK.Inventor.SbTime eventTime)
		{
			 long eventTime_secs;
			 long eventTime_msecs;
			 global::System.IntPtr path_internal = SoNetBase.GetUnmanagedHandle(path);
			eventTime.GetValue(out eventTime_secs, out eventTime_msecs);

			 global::SoWinClipboard* nativeClipboard = ( global::SoWinClipboard*) UnmanagedHandle.ToPointer();
			 global::SoPath* nativePath = ( global::SoPath*) path_internal.ToPointer();
			// Same call as the node overload, receiving the path's native pointer instead.
			Module1.bxe(nativeClipboard, nativePath, eventTime_secs);
			System.GC.KeepAlive(path);
			System.GC.KeepAlive(this);
		}
	}
}
