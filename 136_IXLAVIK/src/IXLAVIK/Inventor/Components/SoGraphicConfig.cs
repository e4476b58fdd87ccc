/*
 * Declares managed wrappers for a three-level chain of native graphic-configuration types, each
 * holding a pointer to its matching native class. A wrapper is built either by handing a
 * constructor command to the base or by adopting an existing native pointer, after which managed
 * fields are initialized. Only the root class overrides disposal: it passes an owned, non-zero
 * handle to PanObjectManager.ScheduleDelete, and both subclasses inherit that path.
 */
namespace IXLAVIK.Inventor.Components
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    
    
    public class SoGraphicConfig : SoNetBase
    {
        /// <summary>
        /// Passed to PanObjectManager.ScheduleDelete together with the handle. Because it is static
        /// and DisposeInternal is inherited, this one field also serves SoGLGraphicConfig and
        /// SoWinGLGraphicConfig objects.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate;
        
        /// <summary>
        /// Deletion is scheduled only when HasDispose is false and DeleteUnmanagedWhenDisposing is
        /// true; otherwise the method goes straight to the base call at the end.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            if ((this.HasDispose == false) 
                        && (this.DeleteUnmanagedWhenDisposing == true))
            {
                // A zero handle leaves nothing to delete, so that case is reported through
                // Trace.Fail with the runtime type name instead.
                if ((this.UnmanagedHandleNoThrow != System.IntPtr.Zero))
                {
                    System.IntPtr handle = this.UnmanagedHandleNoThrow;
                    // The runtime type is passed rather than SoGraphicConfig, so a subclass
                    // instance is scheduled under its own type.
                    PanObjectManager.ScheduleDelete(SoGraphicConfig.deleteDelegate, handle, this.GetType(), disposingManaged);
                }
                else
                {
                    System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                }
            }
            // Runs after either branch, and also when the outer conditions were false.
            base.DisposeInternal(disposingManaged);
        }

        protected internal SoGraphicConfig(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        /// <summary>
        /// Ignores c and calls the base with NOTALLOCATE, so the handle comes only from obj.
        /// </summary>
        protected internal unsafe SoGraphicConfig(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            // The pointer is cast to the native type and rewrapped as an IntPtr. The handle is
            // stored before InitializeManagedFields, which runs last.
            global::SoGraphicConfig* native = ((global::SoGraphicConfig*)(obj.ToPointer()));
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }
    }
    
    /// <summary>
    /// Adds no disposal of its own; disposing goes through SoGraphicConfig.DisposeInternal and its
    /// static delegate.
    /// </summary>
    public class SoGLGraphicConfig : SoGraphicConfig
    {

        protected internal SoGLGraphicConfig(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        /// <summary>
        /// Chains to the command-only base constructor rather than the pointer one, so the handle
        /// is set exactly once, here.
        /// </summary>
        protected internal unsafe SoGLGraphicConfig(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            global::SoGLGraphicConfig* native = ((global::SoGLGraphicConfig*)(obj.ToPointer()));
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }
    }
    
    /// <summary>
    /// The deepest level follows the same pattern: inherited disposal, with the handle set directly
    /// in the pointer constructor.
    /// </summary>
    public class SoWinGLGraphicConfig : SoGLGraphicConfig
    {
        
        protected internal SoWinGLGraphicConfig(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        protected internal unsafe SoWinGLGraphicConfig(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            global::SoWinGLGraphicConfig* native = ((global::SoWinGLGraphicConfig*)(obj.ToPointer()));
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }
    }
}
