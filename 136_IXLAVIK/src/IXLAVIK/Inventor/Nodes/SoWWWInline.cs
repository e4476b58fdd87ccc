/*
 * Managed wrapper for a native inline node whose child data can be requested by URL, set, read
 * back or copied out as a group. It also exposes class-wide settings for bounding-box visibility
 * and for reading the data as a file. All instances share a live count, raised in both
 * constructors and lowered in DisposeInternal, and that count decides when the static fetch
 * callback is dropped. Every static member and constructor throws if the static constructor's
 * classInitialized mark is missing. The field getters throw ObjectDisposedException once the
 * object is disposed.
 */
namespace IXLAVIK.Inventor.Nodes {
using System;
using System.ComponentModel;

using IXLAVIK.Inventor.Caches;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Sensors;


    public partial class SoWWWInline : SoNode {
        /// <summary>
        /// Backing fields for the public field properties; each getter refuses access once
        /// HasDispose is true.
        /// </summary>
        private SoSFNode m_alternateRep;
        private static bool classInitialized;
        /// <summary>
        /// Shared across threads through Interlocked: it goes up at the start of each constructor
        /// and goes down in DisposeInternal only while HasDispose is false.
        /// </summary>
        private static int liveInstanceCount;
        private SoSFFilePathString m_name;
        private SoSFVec3f m_bboxCenter;
        private SoSFVec3f m_bboxSize;
        /// <summary>
        /// Static, so it is shared by every node; the static constructor sets it to null, and
        /// DisposeInternal clears it again when the live count reaches 0.
        /// </summary>
        internal static FetchURLCallback m_fetchURLCallBack;
        public SoSFVec3f bboxCenter {
            get {
                // Like the other field getters, this throws once the object is disposed instead of
                // returning the stored wrapper.
                if ((this.HasDispose)) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_bboxCenter;
            }
        }
        public SoSFVec3f bboxSize {
            get {
                if ((this.HasDispose)) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_bboxSize;
            }
        }
        public SoSFFilePathString name {
            get {
                if ((this.HasDispose)) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_name;
            }
        }
        public SoSFNode alternateRep {
            get {
                if ((this.HasDispose)) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_alternateRep;
            }
        }
        //
        // Summary:
        //     The custom callback that passes the reference of every node url have been 
        //     loaded during inventor whole life.
        public static FetchURLCallback FetchURLCallBack {
            get {
                // Unlike the instance getters, this checks class initialization rather than
                // disposal, then forces SoNetBase setup before returning the shared callback,
                // which may be null.
                if ((!classInitialized)) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                return m_fetchURLCallBack;
            }
        }
        private static void NativeDerivedClassInit() {
            if ((!SoWWWInline.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.csus();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) {
            // Throws before any counting or cleanup when managed disposal is requested while
            // IsDisposable is false.
            if ((disposingManaged && !this.IsDisposable)) {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            // The fetch callback is static, so it is cleared only when the last live inline node is
            // disposed.
            if ((!this.HasDispose && System.Threading.Interlocked.Decrement(ref liveInstanceCount) == 0 && SoWWWInline.FetchURLCallBack != null)) {
                SoWWWInline.m_fetchURLCallBack = null;
            }
            // The base class runs its own disposal after the count is settled, whichever branch
            // was taken above.
            base.DisposeInternal(disposingManaged);
        }
        /// <summary>
        /// //Utility method used to call a protected method.
        /// // ACCESS CONTROL: internal + utility
        /// //
        /// </summary>
        internal void CallAddBoundingBoxChild(SbVec3f center, SbVec3f size) {
            this.AddBoundingBoxChild(center, size);
        }

        /// <summary>
        /// The parameters are by-value copies, so the native routine gets the addresses of this
        /// method's own copies, which are valid only while the call runs.
        /// </summary>
        protected unsafe void AddBoundingBoxChild(SbVec3f center, SbVec3f size)
        {
            global::Module1.SoWWWInline_addBoundingBoxChild((global::SoWWWInline*)UnmanagedHandle.ToPointer(), &center, &size);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Constructors
        /// </summary>
        protected internal unsafe SoWWWInline(System.IntPtr obj, SoNetBase.ConstructorCommand c)
         : base(SoNetBase.ConstructorCommand.Constructed) {
            // Counted before anything can fail; if a later step throws, Dispose(true) in the
            // finally block reaches DisposeInternal, where the count can drop again.
            System.Threading.Interlocked.Increment(ref liveInstanceCount);
            bool shouldDisposeOnError = false;
            try {
                if ((!classInitialized)) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                {
                    void* _obj = obj.ToPointer();
                    System.IntPtr _m = new System.IntPtr(_obj);
                    this.SetUnmanagedHandle(_m, true);
                }
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                shouldDisposeOnError = true;
            }
            finally {
                if ((!shouldDisposeOnError)) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// This constructor should implicitly call the base class constructor with the same ConstructorCommand value.
        /// Code to instantiate fields for which the constructorCommand is CONSTRUCTED must be put in InitializeManagedFields.
        /// </summary>
        // - Method is protected to prevent application code use this method directly.
        protected internal SoWWWInline(SoNetBase.ConstructorCommand c)
         : base(c) {
            // This path counts the instance too, but only checks the class flag before marking
            // success; it sets no handle here.
            System.Threading.Interlocked.Increment(ref liveInstanceCount);
            bool shouldDisposeOnError = false;
            try {
                if ((!classInitialized)) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                
                
                shouldDisposeOnError = true;
            }
            finally {
                if ((!shouldDisposeOnError)) {
                    this.Dispose(true);
                }
            }
        }

        public static unsafe SbColor GetBoundingBoxColor() {
            if ((!SoWWWInline.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Static query with no instance to keep alive; SbUtils.Marshall builds an SbColor from
            // the returned pointer.
            return SbUtils.Marshall<SbColor>(new System.IntPtr(Module1.dduv()), 12);
        }

        static SoWWWInline() {
            try {
                // Set first so that NativeDerivedClassInit, called last, passes its own flag
                // check.
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                m_fetchURLCallBack = null;
                NativeDerivedClassInit();
            }
            finally {
            }
        }

        public unsafe void RequestURLData() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.dduf(( global::SoWWWInline*)_r.ToPointer());
            
            System.GC.KeepAlive(this);
        }
        
        public static SoWWWInline.BboxVisibilities GetBoundingBoxVisibility() {
            if ((!SoWWWInline.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            var _y = Module1.ddut();
            
            // The native integer is cast by number, so 0, 1 and 2 map to NEVER, UNTIL_LOADED and
            // ALWAYS.
            return ((SoWWWInline.BboxVisibilities)(_y));
        }
        
        public static void SetBoundingBoxVisibility(SoWWWInline.BboxVisibilities visibility) {
            if ((!SoWWWInline.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.ddus(( global::SoWWWInline.BboxVisibility)visibility);
        }
        
        public unsafe SoGroup CopyChildren() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.dduo(( global::SoWWWInline*)_r.ToPointer());
            // A null native group gives null rather than an empty SoGroup; otherwise Module1.bqrm
            // wraps the pointer as an SoGroup.
            if ((_y == null)) {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase _a = Module1.bqrm(_y, typeof(SoGroup));
            
            System.GC.KeepAlive(this);
            return ((SoGroup)(_a));
        }
        
        public unsafe SoNode GetChildData() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.dduq(( global::SoWWWInline*)_r.ToPointer());
            // A null native child gives null; otherwise the pointer is wrapped as an SoNode
            // through Module1.bnyk.
            if ((_y == null)) {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase _a = Module1.bnyk(_y, typeof(SoNode));
            
            System.GC.KeepAlive(this);
            return ((SoNode)(_a));
        }
        
        public unsafe System.String GetFullURLName() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.ddun(( global::SoWWWInline*)_r.ToPointer());
            // Builds a managed string from the character pointer that Module1.ctbv returns for the
            // native URL value.
            string a = new string(Module1.ctbv(_y));
            
            System.GC.KeepAlive(this);
            return a;
        }
        
        public unsafe System.Boolean IsURLDataHere() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.dduh(( global::SoWWWInline*)_r.ToPointer());
            bool b = (0 != _y);
            
            System.GC.KeepAlive(this);
            return b;
        }
        
        public unsafe System.Boolean IsURLDataRequested() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.ddug(( global::SoWWWInline*)_r.ToPointer());
            bool b = (0 != _y);
            
            System.GC.KeepAlive(this);
            return b;
        }
        
        public unsafe void SetChildData(SoNode urlData) {
            System.IntPtr a = SoNetBase.GetUnmanagedHandle(urlData);
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.ddup(( global::SoWWWInline*)_r.ToPointer(), ( global::SoNode*)a.ToPointer());
            
            // Both wrappers are kept alive because the call uses both native pointers.
            System.GC.KeepAlive(urlData);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void CancelURLDataRequest() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.ddui(( global::SoWWWInline*)_r.ToPointer());
            
            System.GC.KeepAlive(this);
        }
        
        public static void SetReadAsSoFile(System.Boolean onOff) {
            if ((!SoWWWInline.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // The native setter takes an integer, so true becomes 1 and false becomes 0;
            // GetReadAsSoFile reads any nonzero result as true.
            System.Int32 _p;
            if (!onOff) {
                _p = 0;
            }
            else {
                _p = 1;
            }
            Module1.dduj(_p);
        }
        
        public static System.Boolean GetReadAsSoFile() {
            if ((!SoWWWInline.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            var _y = Module1.dduk();
            bool b = (0 != _y);
            
            return b;
        }
        
        public enum BboxVisibilities {
            NEVER = 0, 
            UNTIL_LOADED = 1, 
            ALWAYS = 2,
        }
        
        /// <summary>
        /// Delegate type of FetchURLCallBack, taking a URL string and an SoWWWInline node.
        /// </summary>
        public delegate void FetchURLCallback(string url, SoWWWInline node);
    }
}
