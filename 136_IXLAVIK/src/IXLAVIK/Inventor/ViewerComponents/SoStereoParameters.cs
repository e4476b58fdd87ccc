namespace IXLAVIK.Inventor.ViewerComponents
{
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Misc;

    /// <summary>
    /// Base class for stereo "encoding" parameters.  Stereo image(s) are captured by
    /// the viewer one eye at a time, collecting the results in an image array.
    /// The image array in turn must be assembled into the desired type of 3D image,
    /// which is based on the stereo displays' hardware.
    ///</summary>
    public class SoStereoParameters : SoNetBase
    {
#region Dispose logic

         
        /// <summary>
        /// Static so the delete delegate stays reachable for deferred deletes.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = DeleteNative  ;

        /// <summary>
        /// Deletes the native parameters.
        /// </summary>
        private static unsafe void DeleteNative(IntPtr unmanagedHandle)
        {
            global::Module1.SoStereoParameters_delete((global::SoStereoParameters*)unmanagedHandle.ToPointer());
        }

         
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Deletes the native parameters only once, and only when owned.
            if ( !HasDispose && DeleteUnmanagedWhenDisposing ) 
            {
                if ( UnmanagedHandleNoThrow != IntPtr.Zero ) 
                {
                    var unmanaged = UnmanagedHandleNoThrow;
                    // The delete goes through the object manager, not straight to native code.
                    PanObjectManager.ScheduleDelete(deleteDelegate, unmanaged, GetType(), disposingManaged);
                }
                else
                {
                    // An owning wrapper without a handle is reported through a debug failure
                    // instead of being deleted.
                    Trace.Fail(string.Format(@"Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        ///<summary>
        /// Constructor
        ///
        /// Use:
        /// protected
        ///</summary>
        protected internal SoStereoParameters(SoNetBase.ConstructorCommand c) : base( c )
        {
        }

         
        /// <summary>
        /// Adopts an existing native stereo parameters pointer as the handle; the command argument
        /// is not used.
        /// </summary>
        protected internal unsafe SoStereoParameters(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoStereoParameters* par_internalObject = (global::SoStereoParameters*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }
            
#endregion Dispose logic
        /// <summary>
        /// Returns whether the view is reversed (usually for stereo "flip" buffers).
        /// It returns TRUE if the view is reversed.
        /// The default value is FALSE.
        ///
        /// Use:
        /// internal
        ///</summary>
        /// <value>
        /// The TRUE/FALSE value to set.
        ///</value>

        public unsafe bool IsReversedView
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Reads the native flag on every access; no value is cached on the managed side.
                bool __ret = Module1.soStereoParametersIsReversedView(( global::SoStereoParameters *)this.UnmanagedHandle.ToPointer()) ? true : false;
                GC.KeepAlive(this);
                return __ret;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // The setter writes straight to native code, so the getter returns the new value
                // at once.
                Module1.soStereoParametersSetReversedView(( global::SoStereoParameters *)this.UnmanagedHandle.ToPointer(), value);
                GC.KeepAlive(this);
            }
        }
    }
}
