namespace IXLAVIK.Inventor.Win.Devices
{
using System.ComponentModel;
using System.Runtime.InteropServices;
    /// <summary>Base class for handling events from special devices.
    ///
    /// </summary>
    /// <remarks>
    ///
    /// <para>Devices are hierarchical; a device can have subdevices.</para>
    /// <para>This device is just base class that also works for Win utilities.</para>
    /// </remarks>
    public class SoWinDevice : SoNetBase
    {
        /// <summary>
        /// Holds the native delete routine used when scheduling release of the unmanaged device.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate;
        private static bool classInitialized;

        /// <summary>
        /// Internal static constructor for management glue logic initialization
        /// </summary>
        static SoWinDevice()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit(); // Ensure that corresponding module initializer was actually run
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)    {
            // Scheduling happens only on the first dispose, so the native object is never queued
            // for deletion twice.
            if (false == base.HasDispose) {
                // Wrappers that do not own their native object skip deletion and only run the base
                // disposal.
                if(base.DeleteUnmanagedWhenDisposing) {
                    if(base.UnmanagedHandleNoThrow != System.IntPtr.Zero) {
                        // Deletion is deferred to the object manager rather than done inline, so
                        // it may happen later than this call.
                        PanObjectManager.ScheduleDelete(deleteDelegate, base.UnmanagedHandleNoThrow, GetType(), disposingManaged);
                    }
                    else {
                        // A zero handle means native construction never finished; the failure is
                        // reported and nothing is scheduled.
                        System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}",GetType().FullName));
                    }
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        ///////////////////////////////////////////////////////////////
        //
        // Constructors
        //

        /// <summary>Constructor for CS codes, should not be used in IXLAVIK.Net code</summary>
        protected internal SoWinDevice(ConstructorCommand c) : base(c) {
            // Guards against instance construction before the static initialization has completed.
            if(false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>Internal constructor for wrapping already existing unmanaged object
        ///
        /// </summary>
        protected internal unsafe SoWinDevice(System.IntPtr obj, ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.CREATOR) {
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            // Wraps an existing native device and does not create a new one.
            SetUnmanagedHandle(new System.IntPtr((void*)obj));
            this.InitializeManagedFields();
        }

        ///////////////////////////////////////////////////////////////
        //
        // SWIG wrappers for C++ API.
        //

        /// <exclude/>
        public unsafe IXLAVIK.Inventor.SbVec2s GetWindowSize() { 
         // Copies 4 bytes from the returned native pointer: two 16-bit components, width and
         // height.
         return SbUtils.Marshall<IXLAVIK.Inventor.SbVec2s>(new System.IntPtr((void*)Module1.eqgj((global :: SoWinDevice *)UnmanagedHandle.ToPointer())), 4);
        }
    }
}
