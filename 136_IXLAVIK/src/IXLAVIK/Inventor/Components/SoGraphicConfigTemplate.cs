/*
 * Wraps a native graphic-configuration template object and declares its Preferences values.
 * Construction uses the same command and pointer routes as the other wrappers, plus a protected
 * parameterless constructor that stores no handle. Disposal schedules deletion of an owned,
 * non-zero handle through PanObjectManager before deferring to the base.
 */
namespace IXLAVIK.Inventor.Components
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    
    
    public class SoGraphicConfigTemplate : SoNetBase
    {
        /// <summary>
        /// A static delegate shared by every instance and handed to ScheduleDelete on disposal.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            if ((this.HasDispose == false) 
                        && (this.DeleteUnmanagedWhenDisposing == true))
            {
                // With a zero handle there is nothing to schedule, so the Trace.Fail branch runs
                // instead.
                if ((this.UnmanagedHandleNoThrow != System.IntPtr.Zero))
                {
                    System.IntPtr handle = this.UnmanagedHandleNoThrow;
                    PanObjectManager.ScheduleDelete(SoGraphicConfigTemplate.deleteDelegate, handle, this.GetType(), disposingManaged);
                }
                else
                {
                    System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Sets no handle, so an object built this way starts at zero. Disposing it with deletion
        /// enabled reaches Trace.Fail unless a handle has been set first.
        /// </summary>
        protected SoGraphicConfigTemplate() : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            this.InitializeManagedFields();
        }

        protected internal SoGraphicConfigTemplate(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        /// <summary>
        /// Uses NOTALLOCATE for the base and takes the handle from obj; c is not used.
        /// </summary>
        protected internal unsafe SoGraphicConfigTemplate(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            global::SoGraphicConfigTemplate* native = ((global::SoGraphicConfigTemplate*)(obj.ToPointer()));
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Values are plain ints, so they can be compared or ordered numerically.
        /// </summary>
        public enum Preferences
        {
            
            /// <summary>
            /// REQUIRED is int.MaxValue, the largest Int32, so it ranks above PREFERRED (16) and
            /// FORBIDDEN (0).
            /// </summary>
            REQUIRED = 2147483647,
            
            PREFERRED = 16,
            
            FORBIDDEN = 0,
        }
    }
}
