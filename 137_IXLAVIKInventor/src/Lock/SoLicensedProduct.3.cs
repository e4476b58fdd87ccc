using System;
using System.ComponentModel;
using System.Diagnostics;



namespace IXLAVIK.Inventor.Lock
{
    /// <summary>
    /// Handle the behavior of the toolkit according to the type of license (SDK or RT).
    /// </summary>
    public partial class SoLicensedProduct : SoNetBase
    {
        /// <summary>
        /// Shared by every instance; set once in the static constructor so that scheduled deletes
        /// of the native object always use the same routine.
        /// </summary>
        static SoNetBase.DeleteDelegate deleteDelegate;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // Only schedules a native delete when this wrapper owns the native object and has not
            // already been disposed, so a wrapper around a borrowed pointer leaves it alive.
            if (!HasDispose && DeleteUnmanagedWhenDisposing)
            {
                // A zero handle means the native side was never attached; that case is reported
                // rather than passed to the delete scheduler.
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                    PanObjectManager.ScheduleDelete(deleteDelegate, UnmanagedHandleNoThrow, GetType(), disposingManaged);
                else
                    Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
            }
            // The base class runs after the native delete is scheduled, whether or not one was
            // scheduled.
            base.DisposeInternal(disposingManaged);
        }

        static bool classInitialized;
        /// <summary>
        /// Constructor expects an IntPtr that represents the unmanaged C++ object that this object derives.
        /// </summary>
        /// <param name="obj"><B>IntPtr</B>: pointer on the unmanaged C++ object that this object derives.</param>
        /// <param name="c"></param>
        protected internal unsafe SoLicensedProduct(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            // Guards against an instance being built before the static constructor has set the
            // delete routine and checked the license.
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            System.IntPtr unmanagedObject;
            unsafe
            {
                // The pointer is cast to the native type and wrapped again, so the stored handle
                // refers to this native class.
                global::SoLicensedProduct* objCasted = (global::SoLicensedProduct*)obj.ToPointer();
                unmanagedObject = new IntPtr(objCasted);
            }
            // The handle must be set before InitializeManagedFields, which may read from the
            // native object.
            SetUnmanagedHandle(unmanagedObject);
            InitializeManagedFields();
        }
        /// <summary>
        /// Constructor is used for internal purpose.
        /// </summary>
        /// <param name="c">constructor command.</param>
        protected internal SoLicensedProduct(ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// Query the type of license.
        /// </summary>
        /// <returns>
        /// returns TRUE if the underlying license is a trial license, otherwise returns FALSE.
        /// </returns>
        public unsafe bool IsTrialProduct()
        {
            // The native result is mapped explicitly to true or false.
            return Module1.SoLicensedProductIsTrialProduct((global::SoLicensedProduct*)UnmanagedHandle) ? true : false;
        }
        /// <summary>
        /// Class initialization
        /// </summary>
        static SoLicensedProduct()
        {
            // The delete routine is set before the flag, so any constructor that passes the flag
            // check finds it assigned.
            deleteDelegate = SoLicensedProductDelete;
            classInitialized = true;
            // Forces the base class static setup to run before the license check, whatever order
            // the runtime would otherwise choose.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Runs once per type, the first time the type is used, so a failing license check
            // stops any instance from being created.
            InventorBaseModuleInitializer.CheckLicense();
        }
        /// <summary>
        /// Query if the Toolkit is in master password mode.
        /// </summary>
        /// <returns>
        /// returns TRUE if the Toolkit is in master password mode, otherwise returns FALSE.
        /// </returns>
        public unsafe bool IsMasterPassword()
        {
            return Module1.SoLicensedProductIsMasterPassword((global::SoLicensedProduct*)UnmanagedHandle) ? true : false;
        }

        public unsafe SoLicensedProduct.SbLicenseTypes GetLicenseType()
        {
            // The native value is cast directly, so the enum order must stay SDK = 0, RT = 1.
            return (SoLicensedProduct.SbLicenseTypes)Module1.SoLicensedProductGetLicenseType((global::SoLicensedProduct*)UnmanagedHandle);
        }

        /// <summary>
        /// The kind of license. SDK for  development, RT for deployment.
        /// </summary>
        public enum SbLicenseTypes
        {
            /// <summary>
            /// Value 0; the order matters because native values are cast straight to this enum.
            /// </summary>
            SDK,
            RT,
        }
    }

    /// <summary>
    /// The SoLicenseRequestStatus structure holds information about the status of a license request.
    /// </summary>
    public partial class SoLicenseRequestStatus : SoNetBase
    {
        /// <summary>
        /// Shared by every instance and set once in the static constructor.
        /// </summary>
        static SoNetBase.DeleteDelegate deleteDelegate;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // Same ownership rule as SoLicensedProduct: only a wrapper that owns its native object
            // and is not yet disposed schedules the delete.
            if (!HasDispose && DeleteUnmanagedWhenDisposing)
            {
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                    PanObjectManager.ScheduleDelete(deleteDelegate, UnmanagedHandleNoThrow, GetType(), disposingManaged);
                else
                    Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
            }
            base.DisposeInternal(disposingManaged);
        }

        static bool classInitialized;
        /// <summary>
        /// Constructor is used for internal purpose.
        /// </summary>
        /// <param name="c"></param>
        protected internal SoLicenseRequestStatus(ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }
        /// <summary>
        /// Constructor expects an IntPtr that represents the unmanaged C++ object that this object derives.
        /// </summary>
        /// <param name="obj"><B>IntPtr</B>: pointer on the unmanaged C++ object that this object derives.</param>
        /// <param name="c"></param>
        protected internal unsafe SoLicenseRequestStatus(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DontCreateInstance)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            System.IntPtr unmanagedObject;
            unsafe
            {
                // The pointer is cast and wrapped again so the handle is typed as this native
                // class.
                global::SoLicenseRequestStatus* objCasted = (global::SoLicenseRequestStatus*)obj.ToPointer();
                unmanagedObject = new IntPtr(objCasted);
            }
            // The handle is set before managed fields are initialised.
            SetUnmanagedHandle(unmanagedObject);
            InitializeManagedFields();
        }
        /// <summary>
        /// Class initialization
        /// </summary>
        static SoLicenseRequestStatus()
        {
            // Assigned before the flag is raised, so constructors never see a null delete routine.
            deleteDelegate = SoLicenseRequestStatusDelete;
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Every type that holds native license state runs the same license check when it is
            // first used.
            InventorBaseModuleInitializer.CheckLicense();
        }
    }  // SoLicenseRequestStatus

}
