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

namespace IXLAVIK.Inventor.Details
{
	///<summary><p>SoDetail is the abstract base class for all detail classes in Open Inventor. Details contain information about specific instances of shapes - for example, a particular triangle in a larger shape, or a line segment that was picked.</p><p>As the documentation for each shape describes, relevant details will be presented for objects that are picked. You can use accessor methods of the various detail classes to retrieve information from these details, usually to determine specifically which piece of a more complex shape was just picked.</p></summary>
	public abstract partial class SoDetail : SoNetBase
	{
		/// <summary>
		/// Left null here; it is passed to ScheduleDelete as given.
		/// </summary>
		private static SoNetBase.DeleteDelegate deleteDelegate = DeleteNative;

		/// <summary>
		/// Deletes the native object the wrapper owns.
		/// </summary>
		private static unsafe void DeleteNative(System.IntPtr handle)
		{
		    global::Module1.SoDetail_delete((global::SoDetail*)handle.ToPointer());
		}
		private static bool classInitialized = false;
		/// <summary>
		/// Cached after the first read; null means not yet computed.
		/// </summary>
		private System.Nullable<bool> m_isFullyWrittenInDotNet;
		internal bool IsFullyWrittenInDotNet
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// The value is computed once, then reused on every later read.
				if(m_isFullyWrittenInDotNet.HasValue)
				{
					bool returnResult = m_isFullyWrittenInDotNet.Value;
					GC.KeepAlive(this);
					return returnResult;
				}
				// Computed lazily so the check runs once per instance.
				m_isFullyWrittenInDotNet = _get_IsFullyWrittenInDotNet_Impl();
				bool returnResult3 = m_isFullyWrittenInDotNet.Value;
				GC.KeepAlive(this);
				return returnResult3;
			}
		}

		private static void NativeDerivedClassInit()
		{
			// Native registration must follow the static constructor's flag assignment, or this
			// throws.
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.buth();
		}

		/// <summary>
		/// The constructor argument is ignored; INTERNAL goes to the base and the native pointer
		/// becomes this wrapper's handle.
		/// </summary>
		protected internal unsafe SoDetail(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.INTERNAL)
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
			
			global::SoDetail* nativePtr = (global::SoDetail*)(void*)obj;
			SetUnmanagedHandle(new System.IntPtr(nativePtr));

			this.InitializeManagedFields();
		}

		protected internal SoDetail(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");
		}

	

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] System.Boolean disposingManaged)
		{
			// After the first dispose nothing is scheduled again; the base class is still called.
			if (!HasDispose)
			{
				if(DeleteUnmanagedWhenDisposing)
				{
					// A zero handle means no native object is attached, so a trace failure is
					// raised instead of a delete.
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

		///<summary>Makes a copy of a detail. Must be subclassed.</summary>
		///<returns>Copy of the derived instance of the detail.</returns>
		public virtual unsafe SoDetail Copy()
		{
			// The native copy keeps the class of the detail, so it is wrapped as this instance's type.
			global::SoDetail* copy = global::Module1.SoDetail_copy((global::SoDetail*)UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return copy == null ? null : (SoDetail)SoNetBase.GetManagedObject(new IntPtr(copy), GetType());
		}
	}
}
