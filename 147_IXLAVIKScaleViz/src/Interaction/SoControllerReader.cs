using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

using IXLAVIK.Inventor;
using IXLAVIK.ScaleViz.PInvoke;
namespace IXLAVIK.ScaleViz.Interaction
{
	/// <summary>
	/// Reads the buttons and valuators of a 3D mouse through the native reader.
	/// </summary>
	public class SoControllerReader : SoNetBase
	{
		private static DeleteDelegate deleteDelegate;
	
		static bool classInitialized = false;
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(
		[MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
		// When disposing, deletion of the native object is queued only if this wrapper owns it and
		// has not already been disposed.
		if (!HasDispose && DeleteUnmanagedWhenDisposing)
		{
			if (UnmanagedHandleNoThrow != IntPtr.Zero)
			{
				IntPtr handle = UnmanagedHandleNoThrow;
				PanObjectManager.ScheduleDelete(deleteDelegate, handle, GetType(), disposingManaged);
			}
			else
			{
				// A zero handle means the wrapper was never bound to a native object, so there is
				// nothing to delete and the failure is only traced.
				Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}",
						GetType().FullName));
			}
		}
		// The base cleanup always runs, whether or not a native delete was queued.
		base.DisposeInternal(disposingManaged);
		}
		
		/// <summary>
		/// Adopts an existing native reader instead of allocating a new one.
		/// </summary>
		protected internal SoControllerReader(IntPtr obj, ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			unsafe
			{
				global::SoControllerReader* self = (global::SoControllerReader*) obj.ToPointer();
				IntPtr swigOwnObj = new IntPtr(self);
				SetUnmanagedHandle(swigOwnObj);
				InitializeManagedFields();
			}
		}

		protected internal SoControllerReader(ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		static SoControllerReader()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		}

		/// <summary>
		/// Check if the controller is able to read 3d mouse data.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsLoadSuccess()
		{
			bool rh;

			IntPtr cPtr = UnmanagedHandle;
			int pout = IVScaleVizPINVOKE.SoControllerReader_IsLoadSuccess(cPtr);
			// Any non-zero value is reported as true.
			rh = pout == 0 ? false : true;
			return rh;
		}

		/// <summary>
		/// Check if the server was able to open a device.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public bool IsInitSuccess()
		{
			bool rh;

			IntPtr cPtr = UnmanagedHandle;
			int pout = IVScaleVizPINVOKE.SoControllerReader_IsInitSuccess(cPtr);
			// Any non-zero value is reported as true.
			rh = pout == 0 ? false : true;
			return rh;
		}

		/// <summary>
		/// Get the value of a valuator.
		/// </summary>
		public float GetValuator(int id)
		{
			float rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoControllerReader_GetValuator(cPtr, id);
			return rh;
		}

		/// <summary>
		/// Get the number of buttons on the device.
		/// </summary>
		public int GetNumberOfButtons()
		{
			int rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoControllerReader_GetNumberOfButtons(cPtr);
			return rh;
		}

		/// <summary>
		/// Get the number of valuators on the device.
		/// </summary>
		public int GetNumberOfValuators()
		{
			int rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoControllerReader_GetNumberOfValuators(cPtr);
			return rh;
		}

		/// <summary>
		/// Check the button state.
		/// </summary>
		public int ButtonChange(int id)
		{
			int rh;

			IntPtr cPtr = UnmanagedHandle;
			// Returns the raw native int unchanged; no mapping to bool is applied.
			rh = IVScaleVizPINVOKE.SoControllerReader_ButtonChange(cPtr, id);
			return rh;
		}

		/// <summary>
		/// Get the button state.
		/// </summary>
		public int GetButton(int id)
		{
			int rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoControllerReader_GetButton(cPtr, id);
			return rh;
		}
	}
} // END NAMESPACE IXLAVIK.ScaleViz.Interaction
