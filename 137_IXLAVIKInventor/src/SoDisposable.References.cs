using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor
{
	/// <summary>
	/// The fields and native hooks of SoDisposable that its members in _TypesForward.cs use.
	/// </summary>
	public abstract partial class SoDisposable
	{
		// Pins the wrapper while native code holds it (see CandidateForStrongReference and KeepAlive).
		private GCHandle m_strongReference;

		// Weak handle handed to native code as the ref-count callback data.
		private GCHandle m_weakReference;

		// Counts the CandidateForStrongReference requests still active.
		private int m_candidateForStrongReference;

		private Action refCountCB;

		private static DeleteDelegate deleteDelegate;

		private static bool classInitialized;

		private unsafe delegate void NativeRefCountCallback(void* userData);

		// Kept here for as long as native code holds its pointer.
		private static NativeRefCountCallback s_nativeRefCountCallback;

		/// <summary>
		/// Drops the native reference the wrapper took in OnUnmanagedHandleSet.
		/// </summary>
		private static unsafe void SoDisposableDelete(IntPtr unmanagedHandle)
		{
			externals.SoRefCounter_Unref((global::SoRefCounter*)unmanagedHandle);
		}

		/// <summary>
		/// Native code calls back with the weak handle registered for the object whose count changed.
		/// </summary>
		private static unsafe void RegisterNativeRefCountCB()
		{
			s_nativeRefCountCallback = new NativeRefCountCallback(NativeRefCountChanged);
			externals.SoRefCounter_SetNotifyChange(Marshal.GetFunctionPointerForDelegate(s_nativeRefCountCallback).ToPointer());
		}

		private static unsafe void NativeRefCountChanged(void* userData)
		{
			// The wrapper may already be collected; then there is nothing left to pin or release.
			SoDisposable managedObject = GCHandle.FromIntPtr(new IntPtr(userData)).Target as SoDisposable;
			if (managedObject != null)
			{
				managedObject.InvokeRefCountCB();
			}
		}
	}
}
