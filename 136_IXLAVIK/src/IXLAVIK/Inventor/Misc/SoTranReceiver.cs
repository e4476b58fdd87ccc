using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Inventor.Fields;

namespace IXLAVIK.Inventor.Misc
{
    /// <summary>
    ///  Class SoTranReceiver - converter of Field string to transaction.
    /// 
    /// It builds the transaction based on the "translation"
    /// file format:
    /// 
    ///     osc_filename:
    ///       [view | view_all | view_selected] TAB num_transaction : "string" ;
    ///     
    ///     view_all:
    ///       num_transaction [":" "string"] ;
    ///     
    ///     view_selected:
    ///       num_transaction [":" "string"] ;
    ///     
    ///     view:
    ///       view_point view_angle [height_angle];
    ///     
    ///     view_point:
    ///       "position:"  [x] [y] [z];
    ///     
    ///     view_angle:
    ///       "orientation:"  [x] [y] [z] [rad];
    ///     
    ///     view_height:
    ///       "height_angle:"  [z];
    ///     
    ///</summary>
    public class SoTranReceiver : SoNetBase
    {
#region Dispose logic

         
        /// <summary>
        /// Static so the delete delegate outlives instances that schedule deletes.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = DeleteNative  ;

         
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Deletes the native receiver only once, and only when owned.
            if ( !HasDispose && DeleteUnmanagedWhenDisposing ) 
            {
                if ( UnmanagedHandleNoThrow != IntPtr.Zero ) 
                {
                    var unmanaged = UnmanagedHandleNoThrow;
                    // The native delete is scheduled through the object manager.
                    PanObjectManager.ScheduleDelete(deleteDelegate, unmanaged, GetType(), disposingManaged);
                }
                else
                {
                    // Owning a null handle is reported through a debug failure instead of being
                    // deleted.
                    Trace.Fail(string.Format(@"Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                }
            }
            base.DisposeInternal(disposingManaged);
        }

         
        /// <summary>
        /// Forwards the command without initialising managed fields.
        /// </summary>
        protected internal SoTranReceiver(SoNetBase.ConstructorCommand c) : base( c )
        {
        }

         
        /// <summary>
        /// Adopts an existing native receiver pointer as the handle; the command argument is not
        /// used.
        /// </summary>
        protected internal unsafe SoTranReceiver(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoTranReceiver* par_internalObject = (global::SoTranReceiver*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }
            
#endregion Dispose logic

        /// <summary>
        ///  Interpret string from SoSFString fields.
        ///
        ///  args:
        ///      in     - input string
        /// 
        ///  Use:
        ///  public
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Interpret(SoInput @in)
        {
            // The native result is an int; any non-zero value means true. The input is kept alive
            // until the call returns.
            bool __ret = (Module1.soTranReceiverInterpret(( global::SoTranReceiver *)this.UnmanagedHandle.ToPointer(), ( global::SoInput *)SoNetBase.GetUnmanagedHandle(@in).ToPointer()) == 0) ? false : true;
            GC.KeepAlive(@in);
            GC.KeepAlive(this);
            return __ret;
        }


        private static unsafe void DeleteNative(IntPtr handle)
        {
            global::Module1.SoTranReceiver_delete((global::SoTranReceiver*)handle.ToPointer());
        }
    }
}
