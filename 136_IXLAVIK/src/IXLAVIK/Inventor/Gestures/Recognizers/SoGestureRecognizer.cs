namespace IXLAVIK.Inventor.Gestures.Recognizers
{
    using IXLAVIK.Inventor;
    using System.Linq;
    using System;
    using IXLAVIK.Base;
    using IXLAVIK.GL;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Diagnostics;
    
    /// <summary>
    /// Base class of any inherited SoGestureRecognizer.
    /// </summary>
    public class SoGestureRecognizer : SoNetBase
    {
        /// <summary>
        /// Passed to ScheduleDelete, so native deletion goes through the manager's queue and is not
        /// done inline here.
        /// </summary>
        private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;
        #region Dispose

        /// <summary>
        /// This function is called by Dispose and Finalize to release managed and/or
        /// unmanaged resources.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if ( !(HasDispose) )
            {
                // Wrappers that do not own their native object leave it alone and only release the
                // managed side.
                if( DeleteUnmanagedWhenDisposing )
                {
                    if( UnmanagedHandleNoThrow != System.IntPtr.Zero)
                    {
                        IntPtr unmanaged = UnmanagedHandleNoThrow;
                        // Deletion is queued with the object's runtime type and the
                        // disposingManaged flag, so it may happen later and on another thread than
                        // this Dispose call.
                        IXLAVIK.Inventor.PanObjectManager.ScheduleDelete( deleteDelegate, unmanaged, GetType(), disposingManaged);
                    }
                    else
                    {
                        // A zero handle means there is nothing to delete; Trace.Fail reports it,
                        // and the base dispose still runs.
                        Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}",  this.GetType().FullName));
                    }
                }
            }
            base.DisposeInternal(disposingManaged);
        }
        #endregion

        /// <summary>
        /// Constructor for creating objects from native code.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal unsafe SoGestureRecognizer(System.IntPtr obj, SoNetBase.ConstructorCommand c )
            : base(SoNetBase.ConstructorCommand.Default)
        {
            global::SoGestureRecognizer* tmpPtr = (global::SoGestureRecognizer*)(obj.ToPointer());
            // Unlike the node wrappers, this constructor has no try/finally, so an exception here
            // leaves the wrapper undisposed.
            this.SetUnmanagedHandle(new IntPtr(tmpPtr));
            InitializeManagedFields();
        }
        
        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal SoGestureRecognizer(ConstructorCommand c)
        : base(c)
        {
        }
    }
}
