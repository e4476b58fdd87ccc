/*
 * Wraps a native VRML movie texture node, following the same lifecycle pattern as the inline node
 * wrapper. Each constructor counts the instance in a shared counter, and DisposeInternal subtracts
 * it. When the count reaches zero, the static prequalify-file callback is cleared. The static
 * constructor sets the initialization flag, forces the SoNetBase initializer, clears the callback
 * and calls Module1.dxdf. It then clears the legacy user-data state. Field properties return
 * stored field wrappers after a disposed check, and the instance methods forward arguments to
 * Module1 with this node's native pointer.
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

    #region SoVRMLMovieTexture

    /// <summary>
    /// VRML node.
    /// </summary>
    /// <remarks>Whole description for this node will given in the future Open Inventor release</remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLMovieTexture : SoVRMLTexture
    {
        /// <summary>
        /// Backing fields returned unchanged by the matching properties further down.
        /// </summary>
        private SoSFBool m_scaleTexCoord;
        private SoSFTime m_duration_changed;
        private SoSFEnum<IXLAVIK.Inventor.VRMLnodes.SoVRMLMovieTexture.Models> m_model;
        private SoSFColor m_blendColor;
        private SoSFTime m_elapsedTime;
        /// <summary>
        /// Set first in the static constructor. Constructors and NativeDerivedClassInit throw while
        /// it is false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Shared across threads through Interlocked. Each constructor adds one before its try
        /// block, and DisposeInternal subtracts one.
        /// </summary>
        private static int liveInstanceCount;
        private SoSFBool m_isActive;
        private SoSFBool m_isPaused;
        private SoSFTime m_startTime;
        private SoSFTime m_stopTime;
        private SoSFBool m_loop;
        private SoSFFloat m_speed;
        private SoMFFilePathString m_url;
        private SoSFFloat m_alpha;
        private SoSFTime m_pauseTime;
        private SoSFTime m_resumeTime;
        /// <summary>
        /// Static, so one prequalify callback applies to every movie texture. It is read and
        /// written through PrequalifyFileCallBack.
        /// </summary>
        internal static MoviePrequalifyFileCallback m_prequalifyFileCallBack;
        /// <summary>
        /// Legacy user-data callback and its argument. Only InvokeMoviePrequalifyFileCallback reads
        /// them, after the two-argument SetMoviePrequalifyFileCallback has stored them.
        /// </summary>
        protected static MoviePrequalifyFileUserDataCallback mpfUserDataCB;
        protected static object mpfUserData;

        //constructors
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // Managed disposal throws while IsDisposable is false. Disposal with disposingManaged
            // false skips this check.
            if (disposingManaged && !IsDisposable)
                throw new IllegalObjectStateException("Object still referenced.");

            // The prequalify callback is static, so it is cleared only when the last live movie
            // texture is disposed.
            if (!HasDispose)
            {
                // The decrement runs only while HasDispose is false. With three live textures, the
                // callback survives until the third is disposed and the count drops from 1 to 0.
                if (System.Threading.Interlocked.Decrement(ref liveInstanceCount) == 0 && SoVRMLMovieTexture.PrequalifyFileCallBack != null)
                    SoVRMLMovieTexture.PrequalifyFileCallBack = null;
            }

            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Wraps an existing native pointer. The command argument is ignored and the base always
        /// receives InstanceInternal.
        /// </summary>
        protected internal SoVRMLMovieTexture(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.InstanceInternal)
        {
            // Counted before the try, so a failed construction is still counted when Dispose(true)
            // runs in the finally block.
            System.Threading.Interlocked.Increment(ref liveInstanceCount);
            bool constructed = false;
            try
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                unsafe
                {
                    SetUnmanagedHandle((System.IntPtr)(global::SoVRMLMovieTexture*)obj.ToPointer(), true);
                    this.CandidateForStrongReference = true;
                    InitializeManagedFields();
                }
                constructed = true;
            }
            finally
            {
                // A throw from the initialization check, SetUnmanagedHandle or
                // InitializeManagedFields leaves constructed false, and the wrapper is disposed
                // before the exception propagates.
                if (!constructed)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Only counts the instance and checks initialization. No handle is set and no fields are
        /// initialized here.
        /// </summary>
        protected internal SoVRMLMovieTexture(ConstructorCommand c)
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
        /// classInitialized must be set before NativeDerivedClassInit, whose own check would
        /// otherwise throw. ExtraStaticConstructor runs last.
        /// </summary>
        static SoVRMLMovieTexture()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoVRMLMovieTexture.m_prequalifyFileCallBack = null;
            NativeDerivedClassInit();
            ExtraStaticConstructor();
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                global::Module1.dxdf();
            }
        }

        public static MoviePrequalifyFileCallback PrequalifyFileCallBack
        {
            get
            {
                if (!classInitialized)
                    throw new System.Exception("Unexpected behavior of static constructors.");

                // Forces the SoNetBase type initializer on every read before returning the stored
                // delegate.
                RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                return m_prequalifyFileCallBack;
            }

            // The setter skips both the initialization check and the SoNetBase initializer call.
            // Assigning null removes the callback.
            set
            {
                m_prequalifyFileCallBack = value;
            }
        }

        //methods
        /// <summary>
        /// Method calls AllowPrequalifyFile method of native class
        /// </summary>
        public void AllowPrequalifyFile([MarshalAs(UnmanagedType.U1)] bool allow)
        {
            unsafe
            {
                // allow is sent as 1 or 0.
                global::Module1.epfr((global::SoVRMLMovieTexture*)this.UnmanagedHandle.ToPointer(), allow ? 1 : 0);
            }
        }

        public void SetVideoCaptureFormat(int width, int height, int framePerSec)
        {
            unsafe
            {
                // The three values are forwarded to Module1.epfp with no range check, so zero or
                // negative sizes and rates pass straight through.
                global::Module1.epfp((global::SoVRMLMovieTexture*)this.UnmanagedHandle.ToPointer(), width, height, framePerSec);
            }
        }

        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool MoviePrequalifyFileCallback(string filename, IXLAVIK.Inventor.VRMLnodes.SoVRMLMovieTexture node);

        [return: MarshalAs(UnmanagedType.U1)]
        private static bool InvokeMoviePrequalifyFileCallback(string filename, IXLAVIK.Inventor.VRMLnodes.SoVRMLMovieTexture node)
        {
            // With no user-data callback stored it returns false. For example,
            // SetMoviePrequalifyFileCallback(null, data) makes every prequalify query answer
            // false.
            if (mpfUserDataCB != null)
                return mpfUserDataCB(filename, node, mpfUserData);

            return false;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        [Obsolete]
        public delegate bool MoviePrequalifyFileUserDataCallback(string filename, IXLAVIK.Inventor.VRMLnodes.SoVRMLMovieTexture node, object userData);

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use PrequalifyFileCallBack property instead.")]
        public static void SetMoviePrequalifyFileCallback(MoviePrequalifyFileUserDataCallback cb, object userData)
        {
            // Stores the delegate and data before installing InvokeMoviePrequalifyFileCallback as
            // the shared callback. A later single-argument call replaces the routing but leaves
            // mpfUserDataCB and mpfUserData set.
            mpfUserDataCB = cb;
            mpfUserData = userData;
            PrequalifyFileCallBack = InvokeMoviePrequalifyFileCallback;
        }

        [Obsolete("Use PrequalifyFileCallBack property instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetMoviePrequalifyFileCallback(MoviePrequalifyFileCallback cb)
        {
            // Replaces the shared callback directly, bypassing any stored user-data delegate.
            SoVRMLMovieTexture.PrequalifyFileCallBack = cb;
        }

        public enum Models
        {

            MODULATE = (int)0x2100,

            //Corresponds to GL_MODULATE

            DECAL = (int)0x2101,

            //Corresponds to GL_DECAL

            BLEND = (int)0x0BE2,

            //Corresponds to GL_BLEND

            REPLACE = (int)0x1E01,

            //Corresponds to GL_REPLACE
        }

        private static void ExtraStaticConstructor()
        {
            // Runs at type initialization, after the static constructor has cleared the prequalify
            // callback itself.
            SoVRMLMovieTexture.mpfUserDataCB = null;
            SoVRMLMovieTexture.mpfUserData = null;
        }

        #region checkcast
        #endregion
        //property methods
        public SoSFBool loop
        {
            // Each field property throws ObjectDisposedException once HasDispose is set, rather
            // than returning a field of a disposed node.
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_loop;
            }
        }

        public SoSFFloat speed
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_speed;
            }
        }

        public SoSFTime startTime
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_startTime;
            }
        }

        public SoSFTime stopTime
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_stopTime;
            }
        }

        public SoSFTime pauseTime
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_pauseTime;
            }
        }

        public SoSFTime resumeTime
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_resumeTime;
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

        public SoSFFloat alpha
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_alpha;
            }
        }

        public SoSFEnum<IXLAVIK.Inventor.VRMLnodes.SoVRMLMovieTexture.Models> model
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_model;
            }
        }

        public SoSFColor blendColor
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_blendColor;
            }
        }

        public SoSFBool scaleTexCoord
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_scaleTexCoord;
            }
        }

        public SoSFTime duration_changed
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_duration_changed;
            }
        }

        public SoSFBool isActive
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_isActive;
            }
        }

        public SoSFBool isPaused
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_isPaused;
            }
        }

        public SoSFTime elapsedTime
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_elapsedTime;
            }
        }


    }
    #endregion
}
