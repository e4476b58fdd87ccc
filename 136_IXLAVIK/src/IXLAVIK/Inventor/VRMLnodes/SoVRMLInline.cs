/*
 * Wraps a native VRML inline node. Instance methods pass this wrapper's unmanaged pointer to
 * Module1 functions and convert native results back into managed wrappers or bools. Static methods
 * read and write settings shared by the whole type, after checking that the type initializer has
 * run. Every constructor increments a shared live-instance count, and DisposeInternal decrements
 * it. The static fetch callback is dropped when that count reaches zero. The legacy
 * SetFetchURLCallback overload with user data routes the static callback through
 * InvokeFetchURLCallback, which forwards to the stored user-data delegate.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;

    #region SoVRMLInline

    /// <summary>
    /// VRML node.
    /// </summary>
    /// <remarks>Whole description for this node will given in the future Open Inventor release</remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLInline : SoVRMLNode
    {
        /// <summary>
        /// Backing fields for the load, url, bboxCenter and bboxSize properties. The getters return
        /// them unchanged once the disposed check passes.
        /// </summary>
        private SoSFBool m_load;
        /// <summary>
        /// The static constructor sets this first. Each constructor and each static entry point
        /// throws while it is still false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Shared across threads and changed only through Interlocked. Each constructor adds one
        /// before anything can fail, and DisposeInternal subtracts one.
        /// </summary>
        private static int liveInstanceCount;
        private SoMFFilePathString m_url;
        private SoSFVec3f m_bboxCenter;
        private SoSFVec3f m_bboxSize;
        /// <summary>
        /// Static, so one fetch callback serves every inline node. It is read and written through
        /// FetchURLCallBack.
        /// </summary>
        internal static FetchURLCallback m_fetchURLCallBack;
        /// <summary>
        /// Legacy user-data callback and its argument. Only InvokeFetchURLCallback reads them,
        /// after the two-argument SetFetchURLCallback has stored them.
        /// </summary>
        protected static FetchURLUserDataCallback furlUserDataCB;
        protected static object furlUserData;

        //constructors
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // Managed disposal is refused while IsDisposable is false. Disposal with
            // disposingManaged false skips this check.
            if (disposingManaged && !IsDisposable)
                throw new IllegalObjectStateException("Object still referenced.");

            // The fetch callback is static, so it is cleared only when the last live inline node
            // of this type is disposed.
            if (!HasDispose)
            {
                // The decrement runs only while HasDispose is false. With two live nodes,
                // disposing the first leaves the count at 1 and the callback in place; disposing
                // the second brings it to 0.
                if (System.Threading.Interlocked.Decrement(ref liveInstanceCount) == 0 && SoVRMLInline.FetchURLCallBack != null)
                    SoVRMLInline.FetchURLCallBack = null;
            }

            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Internal bridge that lets other types in the assembly reach the protected
        /// AddBoundingBoxChild.
        /// </summary>
        internal void CallAddBoundingBoxChild(SbVec3f center, SbVec3f size)
        {
            AddBoundingBoxChild(center, size);
        }

        protected unsafe void AddBoundingBoxChild(SbVec3f center, SbVec3f size)
        {
            // center and size are by-value struct parameters held in this frame, so their
            // addresses stay valid for the whole native call.
            global::Module1.SoVRMLInline_addBoundingBoxChild((global::SoVRMLInline*)UnmanagedHandle.ToPointer(), &center, &size);
            // Keeps this wrapper reachable until the native call returns, so it cannot be
            // finalized while its raw pointer is still in use.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Wraps an existing native object. The command argument is ignored and the base always
        /// receives InstanceInternal.
        /// </summary>
        protected internal SoVRMLInline(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.InstanceInternal)
        {
            // Counted before the try, so the instance is included even when construction fails and
            // Dispose(true) runs in the finally block.
            System.Threading.Interlocked.Increment(ref liveInstanceCount);
            bool constructed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                unsafe
                {
                    SetUnmanagedHandle((System.IntPtr)(global::SoVRMLInline*)obj.ToPointer(), true);
                    this.CandidateForStrongReference = true;
                    InitializeManagedFields();
                }
                constructed = true;
            }
            finally
            {
                // An exception from the initialization check, SetUnmanagedHandle or
                // InitializeManagedFields leaves constructed false. The partly built wrapper is
                // then disposed before the exception propagates.
                if (!constructed)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Unlike the handle constructor, this path sets no handle and initializes no fields here.
        /// It only counts the instance and checks initialization.
        /// </summary>
        protected internal SoVRMLInline(ConstructorCommand c)
            : base(c)
        {
            System.Threading.Interlocked.Increment(ref liveInstanceCount);
            bool constructed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                constructed = true;
            }
            finally
            {
                if (!constructed)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Order matters. classInitialized must be true before NativeDerivedClassInit, whose own
        /// check would otherwise throw. The SoNetBase type initializer is also forced to run before
        /// Module1.dwbf is reached.
        /// </summary>
        static SoVRMLInline()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoVRMLInline.m_fetchURLCallBack = null;
            NativeDerivedClassInit();
            ExtraStaticConstructor();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetReadAsSoFile()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            // Any nonzero native result maps to true.
            return global::Module1.epaa() == 0 ? false : true;
        }

        public static void SetReadAsSoFile([MarshalAs(UnmanagedType.U1)] bool onOff)
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            // true is sent as 1 and false as 0.
            global::Module1.eozz(onOff ? 1 : 0);
        }

        public static SbColor GetBoundingBoxColor()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                return SbUtils.Marshall<SbColor>((System.IntPtr)global::Module1.eozy(), 12);
            }
        }

        /// <summary>
        /// Values are cast numerically to and from the native BboxVisibility enumeration, so 0, 1
        /// and 2 must line up with it.
        /// </summary>
        public enum BboxVisibilities
        {

            NEVER = 0,

            UNTIL_LOADED = 1,

            ALWAYS = 2,
        }
        #region checkcast
        #endregion
        //property methods
        public SoSFVec3f bboxCenter
        {
            // Each field property throws ObjectDisposedException once HasDispose is set, rather
            // than handing out a field of a disposed node.
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_bboxCenter;
            }
        }

        public SoSFVec3f bboxSize
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_bboxSize;
            }
        }

        public SoMFFilePathString url
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_url;
            }
        }

        public SoSFBool load
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_load;
            }
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                global::Module1.dwbf();
            }
        }

        //methods
        public void CancelURLDataRequest()
        {
            unsafe
            {
                // Passes this node's native pointer to Module1.eozu. RequestURLData,
                // IsURLDataRequested and IsURLDataHere reach the same native object through eozr,
                // eozs and eozt.
                global::Module1.eozu((global::SoVRMLInline*)this.UnmanagedHandle.ToPointer());
            }
        }

        public static BboxVisibilities GetBoundingBoxVisibility()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                return (global::IXLAVIK.Inventor.VRMLnodes.SoVRMLInline.BboxVisibilities)global::Module1.eozw();
            }
        }

        public static void SetBoundingBoxVisibility(BboxVisibilities b)
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                // The value is cast with no range check, so an undefined value such as
                // (BboxVisibilities)5 is passed through as it is.
                global::Module1.eozv((global::SoVRMLInline.BboxVisibility)b);
            }
        }

        public void RequestURLData()
        {
            unsafe
            {
                global::Module1.eozr((global::SoVRMLInline*)this.UnmanagedHandle.ToPointer());
            }
        }

        /// <summary>
        /// Method calls CopyChildren method of native class
        /// </summary>
        public IXLAVIK.Inventor.Nodes.SoGroup CopyChildren()
        {
            unsafe
            {
                global::SoGroup* result = global::Module1.epae((global::SoVRMLInline*)this.UnmanagedHandle.ToPointer());

                // A null native pointer gives null. Otherwise Module1.cnjy wraps the pointer as a
                // managed SoGroup.
                return result == null ? null : (global::IXLAVIK.Inventor.Nodes.SoGroup)global::Module1.cnjy(result, typeof(global::IXLAVIK.Inventor.Nodes.SoGroup));
            }
        }

        /// <summary>
        /// Method calls GetFullURLName method of native class
        /// </summary>
        public string GetFullURLName()
        {
            unsafe
            {
                // Builds a managed string from the pointer that Module1.ecxw returns for the
                // native result of Module1.epad.
                return new string(global::Module1.ecxw(global::Module1.epad((global::SoVRMLInline*)this.UnmanagedHandle.ToPointer())));
            }
        }

        /// <summary>
        /// Method calls IsURLDataRequested method of native class
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsURLDataRequested()
        {
            unsafe
            {
                return global::Module1.eozs((global::SoVRMLInline*)this.UnmanagedHandle.ToPointer()) == 0 ? false : true;
            }
        }

        public void SetChildData(IXLAVIK.Inventor.Nodes.SoNode urlData)
        {
            unsafe
            {
                // Hands over urlData's native handle. The KeepAlive below keeps urlData reachable
                // until the native call has returned.
                global::Module1.epaf((global::SoVRMLInline*)this.UnmanagedHandle.ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(urlData).ToPointer());
            }
            GC.KeepAlive(urlData);
        }

        /// <summary>
        /// Method calls GetChildData method of native class
        /// </summary>
        public IXLAVIK.Inventor.Nodes.SoNode GetChildData()
        {
            unsafe
            {
                global::SoNode* result = global::Module1.epag((global::SoVRMLInline*)this.UnmanagedHandle.ToPointer());

                // Null from native gives null; any other pointer is wrapped by Module1.ckne as an
                // SoNode.
                return result == null ? null : (global::IXLAVIK.Inventor.Nodes.SoNode)global::Module1.ckne(result, typeof(global::IXLAVIK.Inventor.Nodes.SoNode));
            }
        }

        /// <summary>
        /// Method calls IsURLDataHere method of native class
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsURLDataHere()
        {
            unsafe
            {
                return global::Module1.eozt((global::SoVRMLInline*)this.UnmanagedHandle.ToPointer()) == 0 ? false : true;
            }
        }

        private static void ExtraStaticConstructor()
        {
            // Runs at type initialization, after the static constructor has already cleared the
            // fetch callback itself.
            SoVRMLInline.furlUserDataCB = null;
            SoVRMLInline.furlUserData = null;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete("See documentation for more details")]
        public delegate void FetchURLCallback(string url, IXLAVIK.Inventor.VRMLnodes.SoVRMLInline node);

        public static FetchURLCallback FetchURLCallBack
        {
            get
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                // Forces the SoNetBase type initializer on every read before returning the stored
                // delegate.
                RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                return m_fetchURLCallBack;
            }

            // The setter does neither the initialization check nor the SoNetBase initializer call
            // that the getter does. Assigning null removes the callback.
            set
            {
                m_fetchURLCallBack = value;
            }
        }

        private static void InvokeFetchURLCallback(string url, SoVRMLInline node)
        {
            // Does nothing when no user-data callback is stored. The bool returned by the user
            // callback is discarded, because FetchURLCallback returns void.
            if (furlUserDataCB != null)
                furlUserDataCB(url, node, furlUserData);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        [Obsolete]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public delegate bool FetchURLUserDataCallback(string url, IXLAVIK.Inventor.VRMLnodes.SoVRMLInline node, object userData);

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use FetchURLCallBack property instead.")]
        protected static void SetFetchURLCallback(FetchURLUserDataCallback cb, object userData)
        {
            // Stores the delegate and data first, then points FetchURLCallBack at
            // InvokeFetchURLCallback, which appends furlUserData to each call. A later call to the
            // single-argument overload replaces that routing but leaves furlUserDataCB and
            // furlUserData set.
            furlUserDataCB = cb;
            furlUserData = userData;
            FetchURLCallBack = InvokeFetchURLCallback;
        }

        [Obsolete("Use FetchURLCallBack property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected static void SetFetchURLCallback(FetchURLCallback cb)
        {
            SoVRMLInline.FetchURLCallBack = cb;
        }

    }
    #endregion
}
