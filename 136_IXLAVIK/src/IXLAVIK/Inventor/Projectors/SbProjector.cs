/*
 * Root wrapper for the native projectors. It has no public constructor, exposes the view volume
 * and the working-space matrix, and handles disposal for every projector subclass. On dispose, a
 * live handle is queued with PanObjectManager under the runtime type, so a sphere or cylinder
 * projector is deleted through this class's delegate.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Projectors
{
    public class SbProjector : SoNetBase
    {
		/// <summary>
		/// Delete callback handed to PanObjectManager.ScheduleDelete with the handle; since it is
		/// static, every subclass instance shares it.
		/// </summary>
		private static SoNetBase.DeleteDelegate deleteDelegate;
		#region Disposing

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
	  {
		// Nothing is scheduled once HasDispose is set, or when the wrapper is not meant to delete
		// its native object.
		if (!base.HasDispose && base.DeleteUnmanagedWhenDisposing)
		{
		  if(base.UnmanagedHandleNoThrow != System.IntPtr.Zero)
		  {
			System.IntPtr unmanagedHandle = base.UnmanagedHandleNoThrow;
			// GetType() yields the derived projector type, not SbProjector.
			PanObjectManager.ScheduleDelete(SbProjector.deleteDelegate, unmanagedHandle, this.GetType(), disposingManaged);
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

    protected internal SbProjector(SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }
    /// <summary>
    /// Adopts the given pointer as the handle; c is ignored.
    /// </summary>
    protected internal unsafe SbProjector(System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.Explicit)
    {
      global::SbProjector* uObject_ = (global::SbProjector*)obj;
      System.IntPtr returnValue_ = new System.IntPtr(uObject_);
      base.SetUnmanagedHandle(returnValue_);
      base.InitializeManagedFields();
    }

    public unsafe SbViewVolume GetViewVolume()
    {
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // SbUtils.Marshall turns the native getter's pointer into a managed SbViewVolume.
      SbViewVolume returnValue_ = (IXLAVIK.Inventor.SbViewVolume) IXLAVIK.Inventor.SbUtils.Marshall< IXLAVIK.Inventor.SbViewVolume >( (System.IntPtr) global::Module1.cuhd( (global::SbProjector*)uHandle_.ToPointer() ) , 168 );

      System.GC.KeepAlive(this);

      return returnValue_;
    }

    public unsafe SbMatrix GetWorkingSpace()
    {
      // assign this pointer parameter
      System.IntPtr uHandle_ = base.UnmanagedHandle;
      // Done the same way as GetViewVolume, but with an SbMatrix.
      SbMatrix returnValue_ = (IXLAVIK.Inventor.SbMatrix) IXLAVIK.Inventor.SbUtils.Marshall< IXLAVIK.Inventor.SbMatrix >( (System.IntPtr) global::Module1.cuhe( (global::SbProjector*)uHandle_.ToPointer() ) , 64 );

      System.GC.KeepAlive(this);

      return returnValue_;
    }

  }
}
