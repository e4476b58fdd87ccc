/*
 * Wraps a native simplifier and owns its deletion. DisposeInternal hands the native handle to
 * PanObjectManager along with a shared delegate to DeleteNative, which frees the native object.
 * GetVerbosity reads a native flag. Derived wrappers such as the decimator inherit this disposal
 * path.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.ViewerComponents;
using IXLAVIK.Inventor.Sensors;

namespace IXLAVIK.Inventor.Simplifier
{
    /// <summary>
    /// This engine simplifies geometry by reducing the number of
    /// triangles generated.
    /// </summary>
    public class SoSimplifier : SoNetBase
    {
        /// <summary>
        /// Members take the implicit values 0, 1 and 2 in declaration order.
        /// </summary>
        public enum ShapeTypes
        {
            TRIANGLES,
            TRIANGLE_STRIP,
            TRIANGLE_FAN,
        }
#region Dispose logic

         
        /// <summary>
        /// One delegate instance is created once for the type and passed on every scheduled delete.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = DeleteNative  ;

         
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Deletion is scheduled only when HasDispose is false and DeleteUnmanagedWhenDisposing
            // is true; otherwise the native object is left alone and only the base cleanup runs.
            if ( !HasDispose && DeleteUnmanagedWhenDisposing ) 
            {
                if ( UnmanagedHandleNoThrow != IntPtr.Zero ) 
                {
                    var unmanaged = UnmanagedHandleNoThrow;
                    PanObjectManager.ScheduleDelete(deleteDelegate, unmanaged, GetType(), disposingManaged);
                }
                else
                {
                    // A zero handle means nothing was adopted, so there is nothing to delete and a
                    // trace failure is reported instead.
                    Trace.Fail(string.Format(@"Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                }
            }
            base.DisposeInternal(disposingManaged);
        }

         
        /// <summary>
        /// Builds the wrapper without setting a handle; only managed fields are initialized.
        /// </summary>
        protected SoSimplifier() : base( SoNetBase.ConstructorCommand.PVDummy )
        {

            InitializeManagedFields();
        }

         
        protected internal SoSimplifier(SoNetBase.ConstructorCommand c) : base( c )
        {
        }

         
        protected internal unsafe SoSimplifier(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.PVDummy )
        {
            global::SoSimplifier* par_internalObject = (global::SoSimplifier*)obj.ToPointer();

            IntPtr par_obj = new IntPtr(par_internalObject);            
            SetUnmanagedHandle(par_obj);
            InitializeManagedFields();
        }
         
#endregion Dispose logic

        /// <summary>
        ///  Gets verbosity flag for this simplifier.
        ///
        ///  Method Use:
        ///  public
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetVerbosity()
        {
            // The native result is treated as an int flag: zero gives false and any other value
            // gives true.
            bool __ret = (Module1.getVerbosity(( global::SoSimplifier *)this.UnmanagedHandle.ToPointer()) == 0) ? false : true;
            GC.KeepAlive(this);
            return __ret;
        }


        private static unsafe void DeleteNative(IntPtr handle)
        {
            global::Module1.SoSimplifier_delete((global::SoSimplifier*)handle.ToPointer());
        }
    }
}
