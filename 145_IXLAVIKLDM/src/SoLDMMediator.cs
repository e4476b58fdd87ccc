/*
 * Wraps a native mediator object behind a managed handle. Each public method reads
 * UnmanagedHandle, casts it to the native pointer type, calls a NativeMethods entry point, and
 * turns the native result (an int, a flag, a vector or a raw struct) into a managed value. The
 * pointer constructor must have set the handle before any of these methods run, because they use
 * it directly. On disposal, freeing the native object is handed to PanObjectManager before the
 * base cleanup.
 */
namespace IXLAVIK.LDM
{
using System;
using System.ComponentModel;
using System.Collections.Generic;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Generic;

	public partial class SoLDMMediator : IXLAVIK.Inventor.SoNetBase
	{

		/// <summary>
		/// Shared by every instance and passed to ScheduleDelete as the routine that frees the
		/// native object.
		/// </summary>
		private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(bool disposingManaged)
		{
			// The native delete is scheduled only when all three conditions hold, so a zero handle
			// skips scheduling. The base cleanup below runs in every case.
			if (!HasDispose && DeleteUnmanagedWhenDisposing && UnmanagedHandle != IntPtr.Zero)
			{
				IXLAVIK.Inventor.PanObjectManager.ScheduleDelete(deleteDelegate, this.UnmanagedHandleContainer, this.GetType(), disposingManaged);
			}
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// The base is always built with the Unknow command. The given pointer becomes this
		/// wrapper's handle, and InitializeManagedFields runs only after the handle is set.
		/// </summary>
		protected internal unsafe SoLDMMediator(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Unknow)
		{
			System.IntPtr @this;
			unsafe
			{
				global::SoLDMMediator* ptr = (global::SoLDMMediator*)obj.ToPointer();
				@this = new System.IntPtr(ptr);
			}
			this.SetUnmanagedHandle(@this);
			this.InitializeManagedFields();
		}

		protected internal SoLDMMediator(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public void UnregisterNode(SbPair<IXLAVIK.LDM.Nodes.SoDataSet,int> dsIdPair)
		{
			// Forwards to the two-argument overload with null as its second argument.
			this.UnregisterNode(dsIdPair, null);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool HasMultiDataError()
		{
			unsafe
			{
				System.IntPtr @this = this.UnmanagedHandle;
				bool ret;
				if (NativeMethods.SoLDMMediator_hasMultiDataError((global::SoLDMMediator*)@this.ToPointer()))
				{
					ret = true;
				}
				else
				{
					ret = false;
				}
				bool result;
				result = ret;
				return result;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe IList<int> GetNumData()
		{
			IList<int> ret = null;
			System.IntPtr @this = this.UnmanagedHandle;
			// The native vector's elements are copied one by one into a new managed list, so an
			// empty vector yields an empty list, not null.
			global::std.vector_int* __result0 = NativeMethods.SoLDMMediator_getNumData((global::SoLDMMediator*)@this.ToPointer());
			ulong count = NativeMethods.vector_int_size(__result0);
			// The native size is cast to Int32 to set the list's starting capacity.
			ret = new System.Collections.Generic.List<int>((Int32)NativeMethods.vector_int_size(__result0));
			ulong i;
			for (i = 0UL; i < count; i = 1UL + i)
			{
				ret.Add(*NativeMethods.vector_int_at(__result0, i));
			}
			IList<int> result;
			result = ret;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe int GetDataEntry(IXLAVIK.LDM.Nodes.SoDataSet name_15020)
		{
			System.IntPtr __in1 = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_15020);
			int ret;
			{
				System.IntPtr @this = this.UnmanagedHandle;
				ret = NativeMethods.SoLDMMediator_getDataEntry((global::SoLDMMediator*)@this.ToPointer(), (global::SoDataSet*)__in1.ToPointer());
			}
			// Keeps the dataset wrapper reachable until the native call has returned, so
			// finalization cannot release its native object during the call.
			GC.KeepAlive(name_15020);
			int result;
			result = ret;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe int GetDataEntry(ushort id)
		{
			int ret;
			System.IntPtr @this = this.UnmanagedHandle;
			ret = NativeMethods.SoLDMMediator_getDataEntry((global::SoLDMMediator*)@this.ToPointer(), id);
			int result;
			result = ret;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe bool GetListChange()
		{
			System.IntPtr @this = this.UnmanagedHandle;
			bool ret;
			// The native call returns an integer, and any nonzero value maps to true.
			if (NativeMethods.SoLDMMediator_getListChange((global::SoLDMMediator*)@this.ToPointer()) != 0)
			{
				ret = true;
			}
			else
			{
				ret = false;
			}
			bool result;
			result = ret;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe void RenderNotify()
		{
			System.IntPtr @this = this.UnmanagedHandle;
			NativeMethods.SoLDMMediator_renderNotify((global::SoLDMMediator*)@this.ToPointer());
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SbVec3i32 GetDimension()
		{
			System.IntPtr @this = this.UnmanagedHandle;
			SbVec3i32 result;
			// Copies 12 bytes from the returned pointer, which is three 4-byte integers.
			result = IXLAVIK.Inventor.SbUtils.Marshall<SbVec3i32>((System.IntPtr)NativeMethods.SoLDMMediator_getDimension((global::SoLDMMediator*)@this.ToPointer()), 12);
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe int GetOverlapping()
		{
			int ret;
			System.IntPtr @this = this.UnmanagedHandle;
			ret = NativeMethods.SoLDMMediator_getOverlapping((global::SoLDMMediator*)@this.ToPointer());
			int result;
			result = ret;
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public unsafe SbBox3f GetExtent()
		{
			System.IntPtr @this = this.UnmanagedHandle;
			SbBox3f result;
			// Copies 24 bytes from the returned pointer, which is six 4-byte floats.
			result = IXLAVIK.Inventor.SbUtils.Marshall<SbBox3f>((System.IntPtr)NativeMethods.SoLDMMediator_getExtent((global::SoLDMMediator*)@this.ToPointer()), 24);
			return result;
		}


	}

}
