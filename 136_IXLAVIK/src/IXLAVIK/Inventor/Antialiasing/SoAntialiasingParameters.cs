/*
 * Base wrapper for native antialiasing-parameter objects. Derived classes reach it through the
 * command constructor and share its disposal. On dispose, a live handle that has not yet been
 * disposed is queued with PanObjectManager along with the runtime type, so a derived instance is
 * deleted through this class's delegate.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Antialiasing
{
    public class SoAntialiasingParameters : IXLAVIK.Inventor.SoNetBase
    {
		/// <summary>
		/// Static, so every derived instance hands the same callback to ScheduleDelete.
		/// </summary>
		private static SoNetBase.DeleteDelegate deleteDelegate;
		#region Disposing

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
	  {
		if (!base.HasDispose && base.DeleteUnmanagedWhenDisposing)
		{
		  if(base.UnmanagedHandleNoThrow != System.IntPtr.Zero)
		  {
			System.IntPtr unmanagedHandle = base.UnmanagedHandleNoThrow;
			// Passes this.GetType(), which is the most derived type, not SoAntialiasingParameters.
			PanObjectManager.ScheduleDelete(SoAntialiasingParameters.deleteDelegate, unmanagedHandle, this.GetType(), disposingManaged);
		  }
		  else
		  {
			System.Diagnostics.Trace.Fail(System.String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}",this.GetType().FullName));
		  }
		}
		// Runs whether or not a delete was scheduled.
		base.DisposeInternal(disposingManaged);
	  }
	
	  #endregion
	      /// <summary>
	      /// Sets no handle; derived classes set it after this returns.
	      /// </summary>
	      protected internal SoAntialiasingParameters(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// c is ignored; the pointer is adopted as it is.
    /// </summary>
    protected internal unsafe SoAntialiasingParameters(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SoAntialiasingParameters* uObject_ = (global::SoAntialiasingParameters*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }
  }
}
