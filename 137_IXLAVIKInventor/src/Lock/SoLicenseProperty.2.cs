/*
 * Exposes the properties of a native license record through a managed disposable wrapper. Each
 * getter reads the unmanaged handle, casts it to the native license type, calls one native
 * accessor, and keeps this alive until that call returns. String getters pass the accessor's
 * result through bxm and build a new managed string from it, so every call produces a fresh
 * string. Numeric and boolean getters return the native value, and the license type is cast to
 * SbLicenseTypes. No license data is held in managed fields; every getter reads it again from the
 * native object.
 */
namespace IXLAVIK.Inventor.Lock {
    using System;
    using global::IXLAVIK.Inventor.Lock;
    using global::System.Runtime.InteropServices;
    using NativeHandles;
    
    
    /// <summary>
    ///         Class holds all properties associated with license.
    ///     </summary>
    public partial class SoLicenseProperty : SoDisposable {
        
        protected internal SoLicenseProperty(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// Wraps an existing native pointer without creating a new native object; the c argument is
        /// ignored, and the base is always told not to create an instance.
        /// </summary>
        protected internal unsafe SoLicenseProperty(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            // If taking the handle or initializing managed fields throws, this flag stays false
            // and the finally block disposes the partly built wrapper.
            bool startDispose = false;
            try {
                global::SoLicenseProperty* temp = ((global::SoLicenseProperty*)(obj.ToPointer()));
                global::System.IntPtr tempVar = new global::System.IntPtr(temp);
                this.SetUnmanagedHandle(tempVar, true);
                this.InitializeManagedFields();
                startDispose = true;
            }
            finally {
                if ((startDispose == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        ///         Returning License type (Floating or Node Locked)
        ///     </summary>
        public unsafe SoLicenseProperty.SbLicenseTypes GetLicenseType() {
            System.IntPtr _this = this.UnmanagedHandle;
            // The cast does not check range, so a native value with no named SbLicenseTypes member
            // passes through unchanged; a switch over the result needs a default branch.
            SoLicenseProperty.SbLicenseTypes __ret = ((SoLicenseProperty.SbLicenseTypes)(global::Module1.cdg(((global::SoLicenseProperty*)(_this.ToPointer())))));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Returns Host id corresponds to LicenseProperty object
        ///     </summary>
        public unsafe string GetHostID() {
            string __ret = default(string);
            System.IntPtr _this = this.UnmanagedHandle;
            // The native text is copied into a new managed string, so each call returns a separate
            // string instance.
            __ret = new string(global::Module1.bxm(global::Module1.cdf(((global::SoLicenseProperty*)(_this.ToPointer())))));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Information variable which holds some additional information regarding to license
        ///     </summary>
        public unsafe string GetInfo() {
            string __ret = default(string);
            System.IntPtr _this = this.UnmanagedHandle;
            __ret = new string(global::Module1.bxm(global::Module1.cde(((global::SoLicenseProperty*)(_this.ToPointer())))));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Licensed for the temporary use of Master Password only
        ///     </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsMasterPassword() {
            bool __ret;
            System.IntPtr _this = this.UnmanagedHandle;
            // The native answer is copied into __ret before KeepAlive so this stays reachable
            // until the call has finished.
            if (global::Module1.cdj(((global::SoLicenseProperty*)(_this.ToPointer())))) {
                __ret = true;
            }
            else {
                __ret = false;
            }
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Indicates how many days left until expiration.
        ///     </summary>
        public unsafe int GetDaysToExpire() {
            System.IntPtr _this = this.UnmanagedHandle;
            // The day count comes from native code with no range check or clamping in managed
            // code.
            int __ret = global::Module1.cdi(((global::SoLicenseProperty*)(_this.ToPointer())));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Indicates that the license has expired.
        ///     </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsExpired() {
            bool __ret;
            System.IntPtr _this = this.UnmanagedHandle;
            // Expiry is asked of native code separately; it is not derived from GetDaysToExpire
            // here, and the two answers are never compared in managed code.
            if (global::Module1.cdh(((global::SoLicenseProperty*)(_this.ToPointer())))) {
                __ret = true;
            }
            else {
                __ret = false;
            }
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Check sum is alternate unique identifier of license.
        ///     </summary>
        public unsafe string GetCheckSum() {
            string __ret = default(string);
            System.IntPtr _this = this.UnmanagedHandle;
            // Returned as text exactly as the native side produces it, with no parsing or
            // normalizing here.
            __ret = new string(global::Module1.bxm(global::Module1.cdd(((global::SoLicenseProperty*)(_this.ToPointer())))));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Returns name of the Product.
        ///     </summary>
        public unsafe string GetProductName() {
            string __ret = default(string);
            System.IntPtr _this = this.UnmanagedHandle;
            __ret = new string(global::Module1.bxm(global::Module1.ccz(((global::SoLicenseProperty*)(_this.ToPointer())))));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Returns number of users.
        ///     </summary>
        public unsafe string GetNumUsers() {
            string __ret = default(string);
            System.IntPtr _this = this.UnmanagedHandle;
            // The user count arrives as a string, not an int, so callers needing a number must
            // parse it themselves and handle text that does not parse.
            __ret = new string(global::Module1.bxm(global::Module1.cdc(((global::SoLicenseProperty*)(_this.ToPointer())))));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Returns expiration date.
        ///     </summary>
        public unsafe string GetExpirationDate() {
            string __ret = default(string);
            System.IntPtr _this = this.UnmanagedHandle;
            // The date is returned in whatever format native code produces; no DateTime parsing
            // happens here, so comparisons need the caller to parse it first.
            __ret = new string(global::Module1.bxm(global::Module1.cdb(((global::SoLicenseProperty*)(_this.ToPointer())))));
            GC.KeepAlive(this);
            return __ret;
        }
        
        /// <summary>
        ///         Returns product version.
        ///     </summary>
        public unsafe string GetProductVersion() {
            string __ret = default(string);
            System.IntPtr _this = this.UnmanagedHandle;
            // Like the other string getters, this builds a new managed string on every call, so
            // callers that read it often may want to keep their own copy.
            __ret = new string(global::Module1.bxm(global::Module1.cda(((global::SoLicenseProperty*)(_this.ToPointer())))));
            GC.KeepAlive(this);
            return __ret;
        }
    }
}
