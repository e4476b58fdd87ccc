/*
 * Wraps a native license-information object for managed callers. Static members call the native
 * layer directly: the Check overloads fill in defaults and forward to the overload that also
 * returns license text, and Instance reads a native singleton. Instance members pass this
 * wrapper's handle to native calls and turn returned native pointers into wrappers through
 * PanObjectManager. GC.KeepAlive keeps the wrapper reachable until each call returns.
 * InternalCheck raises LicenseRequest before checking, and subscribing asks PanReferenceManager
 * for a strong reference to the wrapper while handlers exist.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Lock
{
#pragma warning disable 1591
    public partial class SoLicensesInfo : SoNetBase
    {
        #region Construction and unmanaged lifetime management

        protected internal SoLicensesInfo(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// PanObjectManager.CreateManagedObjectFor finds this constructor by reflection through its
        /// non-public (IntPtr, ConstructorCommand) signature. The command argument is ignored: the
        /// base is always told not to create a native instance, because the handle passed in
        /// already points at one.
        /// </summary>
        protected internal unsafe SoLicensesInfo(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.DontCreateInstance)
        {
            SetUnmanagedHandle(new IntPtr((void*)obj));
            InitializeManagedFields();
        }

        /// <summary>
        /// Uses no license string and prints warnings; the license text from the full overload is
        /// discarded and only the integer status is returned.
        /// </summary>
        public static int Check(String productName, float version)
        {
            int check;
            String licenseInfo = null;
            licenseInfo = null;
            check = SoLicensesInfo.Check(productName, version, null, true, out licenseInfo);
            return check;
        }

        public static int Check(String productName, float version, String licenseString)
        {
            int check;
            String licenseInfo = null;
            licenseInfo = null;
            check = SoLicensesInfo.Check(productName, version, licenseString, true, out licenseInfo);
            return check;
        }

        /// <summary>
        /// Lets the caller turn warning output off; InternalCheck calls this overload.
        /// </summary>
        public static int Check(String productName, float version, String licenseString, [MarshalAs(UnmanagedType.U1)] bool printWarning)
        {
            int check;
            String licenseInfo = null;
            licenseInfo = null;
            check = SoLicensesInfo.Check(productName, version, licenseString, printWarning, out licenseInfo);
            return check;
        }


        /// <summary>
        /// Null from the native side yields null. Otherwise PanObjectManager is asked for a wrapper
        /// with creation allowed, so a live wrapper of a compatible type already registered for the
        /// same handle is returned instead of a new one.
        /// </summary>
        public static unsafe SoLicensesInfo Instance
        {
            get
            {
                SoLicensesInfo mgdRetVal = null;

                unsafe
                {
                    void* unmRetVal = unmanaged_GetInstance();
                    if (unmRetVal == null)
                    {
                        mgdRetVal = null;
                    }
                    else
                    {
                        LEAK_CHECK_MANAGED_OBJECT(typeof(SoLicensesInfo));
                        mgdRetVal = (SoLicensesInfo)PanObjectManager.GetManagedObjectFor((IntPtr)(void*)unmRetVal, typeof(SoLicensesInfo), true);
                    }
                }
                return mgdRetVal;
            }
        }


        public static unsafe String Version
        {
            get
            {
                String retVal = null;
                unsafe
                {
                    sbyte* unmRetVal;
                    unmRetVal = unmanaged_GetVersion();
                    // Copies the native zero-terminated 8-bit string into a new managed string, so
                    // the result does not depend on the native buffer afterwards.
                    retVal = new string(unmRetVal);
                }
                return retVal;
            }
        }

        public static float LicensingVersionNumber
        {
            get
            {
                float retVal;
                unsafe
                {
                    float unmRetVal;
                    unmRetVal = unmanaged_GetLicensingVersionNumber();
                    retVal = unmRetVal;
                }
                return retVal;
            }
        }

        public unsafe uint ProductCount
        {
            get
            {
                uint retVal;
                unsafe
                {
                    uint unmRetVal;
                    unmRetVal = unmanaged_GetProductCount(UnmanagedHandle.ToPointer());
                    // Keeps this wrapper reachable until the native call that used its raw handle
                    // has returned, so it cannot be collected mid-call.
                    GC.KeepAlive(this);
                    retVal = unmRetVal;
                }
                return retVal;
            }
        }

        /// <summary>
        /// Null from the native lookup yields null. A non-null pointer resolves to an existing
        /// compatible SoLicensedProduct wrapper or a new one.
        /// </summary>
        public unsafe SoLicensedProduct GetLicensedProductByIndex(uint index)
        {
            SoLicensedProduct mgdRetVal = null;

            unsafe
            {
                void* unmRetVal = unmanaged_GetLicensedProductByIndex(UnmanagedHandle.ToPointer(), index);
                if (unmRetVal == null)
                {
                    GC.KeepAlive(this);
                    mgdRetVal = null;
                }
                else
                {
                    LEAK_CHECK_MANAGED_OBJECT(typeof(SoLicensedProduct));
                    mgdRetVal = (SoLicensedProduct)PanObjectManager.GetManagedObjectFor((IntPtr)(void*)unmRetVal, typeof(SoLicensedProduct), true);
                    GC.KeepAlive(this);
                }
            }
            return mgdRetVal;
        }

        public unsafe SoLicensedProduct GetLicensedProduct(SoLicensedProduct.SbProducts prod)
        {
            SoLicensedProduct mgdRetVal = null;

            unsafe
            {
                // The cast keeps the numeric value, so the two enum types must agree value for
                // value for the lookup to match.
                void* unmRetVal = unmanaged_GetLicensedProduct(UnmanagedHandle.ToPointer(), (SoLicensedProduct.SbProduct)prod);
                if (unmRetVal == null)
                {
                    GC.KeepAlive(this);
                    mgdRetVal = null;
                }
                else
                {
                    LEAK_CHECK_MANAGED_OBJECT(typeof(SoLicensedProduct));
                    mgdRetVal = (SoLicensedProduct)PanObjectManager.GetManagedObjectFor((IntPtr)(void*)unmRetVal, typeof(SoLicensedProduct), true);
                    GC.KeepAlive(this);
                }
            }
            return mgdRetVal;
        }

        #endregion

        /// <summary>
        /// Raises LicenseRequest with the name and version joined by one space, e.g. "Viewer" and
        /// 2.5f give "Viewer 2.5" (float formatted with the current culture). The check itself is
        /// the static Check, so the result does not depend on this instance.
        /// </summary>
        internal int InternalCheck(String productName, float version, String licenseString, [MarshalAs(UnmanagedType.U1)] bool printWarning)
        {
            int retVal;

            if (m_licenseRequest != null)
                m_licenseRequest(String.Format("{0} {1}", productName, version));
            retVal = Check(productName, version, licenseString, printWarning);
            GC.KeepAlive(this);
            return retVal;
        }

        private Action<String> m_licenseRequest;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public event Action<String> LicenseRequest
        {
            add
            {
                // A strong reference is requested only when handlers exist and
                // ContainsStrongReference reports none yet, so repeated subscriptions ask for it
                // once.
                m_licenseRequest = (Action<String>)Delegate.Combine(m_licenseRequest, value);
                if (m_licenseRequest != null && !PanReferenceManager.Instance.ContainsStrongReference(this))
                {
                    PanReferenceManager.Instance.AllocStrongReference(this);
                }
            }

            remove
            {
                m_licenseRequest = (Action<String>)Delegate.Remove(m_licenseRequest, value);
                // Removing a handler that was never added leaves the delegate unchanged. The
                // reference is freed once no handler remains.
                if (m_licenseRequest == null)
                {
                    PanReferenceManager.Instance.FreeStrongReference(this);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool NoDialogOnLicenseError
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool retVal;
                // Reads and writes a static PanProductManager setting, so the value is shared by
                // every SoLicensesInfo instance rather than stored per wrapper.
                retVal = PanProductManager.NoDialogOnLicenseError;
                GC.KeepAlive(this);
                return retVal;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                PanProductManager.NoDialogOnLicenseError = value;
                GC.KeepAlive(this);
            }
        }

    }
#pragma warning restore 1591
}
