/*
 * Wraps a native object whose handle is held by SoNetBase and arranges for it to be released on
 * disposal. A constructor either adopts an existing native pointer or leaves the handle for a
 * derived class to set. On dispose, a non-zero handle and the runtime type go to
 * PanObjectManager.ScheduleDelete, and then the base cleanup runs.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Antialiasing
{
    public class SiAntialiasingEventListener : SoNetBase
    {
		/// <summary>
		/// Delete callback handed to PanObjectManager.ScheduleDelete together with the native
		/// handle when this wrapper is disposed.
		/// </summary>
		private static SoNetBase.DeleteDelegate deleteDelegate;
		#region Disposing

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
	  {
		// A delete is scheduled only when no dispose has happened yet and the wrapper is marked to
		// delete its native object.
		if (!base.HasDispose && base.DeleteUnmanagedWhenDisposing)
		{
		  if(base.UnmanagedHandleNoThrow != System.IntPtr.Zero)
		  {
			System.IntPtr unmanagedHandle = base.UnmanagedHandleNoThrow;
			PanObjectManager.ScheduleDelete(SiAntialiasingEventListener.deleteDelegate, unmanagedHandle, this.GetType(), disposingManaged);
		  }
		  else
		  {
			// A zero handle is reported through Trace.Fail instead of being scheduled for
			// deletion.
			System.Diagnostics.Trace.Fail(System.String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}",this.GetType().FullName));
		  }
		}
		// Runs whether or not a delete was scheduled.
		base.DisposeInternal(disposingManaged);
	  }
	
	  #endregion
	      /// <summary>
	      /// Sets no native handle itself; it only runs the base Explicit constructor and then
	      /// InitializeManagedFields.
	      /// </summary>
	      protected SiAntialiasingEventListener() : base(SoNetBase.ConstructorCommand.Explicit)
    {
      base.InitializeManagedFields();
    }

    protected internal SiAntialiasingEventListener(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Adopts an existing native pointer as the handle; c is ignored and Explicit is passed up
    /// instead.
    /// </summary>
    protected internal unsafe SiAntialiasingEventListener(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SiAntialiasingEventListener* uObject_ = (global::SiAntialiasingEventListener*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }
  }
}
