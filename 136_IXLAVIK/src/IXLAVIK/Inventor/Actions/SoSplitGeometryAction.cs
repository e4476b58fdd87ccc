#nullable disable
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Actions
{
    /// <summary>
    /// Wraps a native split-geometry action; every call goes through the native object behind
    /// UnmanagedHandle, so the handle must be set before any member is used.
    /// </summary>
    public class SoSplitGeometryAction : SoAction
    {
        private static bool classInitialized;
        private static int liveInstanceCount;
        /// <summary>
        /// Static, so it is shared by every instance of this wrapper, not held per action.
        /// </summary>
        internal static PreCallback m_preTraversal;

        public delegate void PreCallback(SoSplitGeometryAction action, IXLAVIK.Inventor.Nodes.SoNode objectToSplit,
            int objectId, int divAlongX, int divAlongY, int divAlongZ);

        public static PreCallback PreTraversal
        {
            get
            {
                if (classInitialized == false)
                {
                    // classInitialized is set first thing in the static constructor, so reaching
                    // here false means a member ran before that constructor did.
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // Forces the SoNetBase static constructor to have run before the shared callback
                // is handed out.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

                // Stays null unless something outside the shown code assigns it; the static
                // constructor sets it to null.
                return m_preTraversal;
            }
        }


        /// <summary>
        /// Initialize wrapper class.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            // Guards the native class registration so it can only run from inside the static
            // constructor, after the flag is set.
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                Module1.clmm();
            }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoSplitGeometryAction()
        {
            // Must precede the calls below, because NativeDerivedClassInit and every constructor
            // throw while this flag is still false.
            classInitialized = true;
            // SoNetBase has to be initialized before native registration, so this call stays ahead
            // of NativeDerivedClassInit.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            m_preTraversal = null;
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Cleans used resources.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // The shared callback is cleared only when HasDispose is false; reading PreTraversal
            // here can throw if the class flag were unset.
            if (HasDispose == false)
            {
                if (System.Threading.Interlocked.Decrement(ref liveInstanceCount) == 0 && PreTraversal != null)
                {
                    // The callback is not per object, so it is cleared only when the last live
                    // action is disposed.
                    m_preTraversal = null;
                }
            }

            // Base cleanup always runs, whether or not the callback was cleared.
            base.DisposeInternal(disposingManaged);
        }


        /// <summary>
        /// Inheritance constructor.
        /// </summary>
        protected internal unsafe SoSplitGeometryAction(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Inheritance)
        {
            System.Threading.Interlocked.Increment(ref liveInstanceCount);
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Adopts an existing native object instead of creating one; the base constructor is
            // passed Inheritance so it allocates nothing itself.
            SetUnmanagedHandle((IntPtr)obj);

            // Runs after the handle is set, since managed fields may be read from the native
            // object.
            InitializeManagedFields();
        }

        /// <summary>
        /// Dummy constructor because of static constructor.
        /// </summary>
        protected internal SoSplitGeometryAction(ConstructorCommand c)
          : base(c)
        {
            System.Threading.Interlocked.Increment(ref liveInstanceCount);
            // The dummy constructor does no native work; it only checks that static setup has
            // already happened.
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Sets the number of divisions along the x and y axis.
        /// </summary>
        public unsafe void SetNumDivisions(int numX, int numY)
        {

            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            // This two-argument form leaves the z division count up to the native side.
            Module1.dcay(ptrThis, numX, numY);
            // Keeps this wrapper alive until the native call returns, so finalization cannot
            // release the native object while the raw pointer is in use.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the number of divisions along the x , y and z axis.
        /// </summary>
        public unsafe void SetNumDivisions(int numX, int numY, int numZ)
        {

            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            Module1.dcay(ptrThis, numX, numY, numZ);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns TRUE if parts should be distinguished.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDistinguishSplitParts()
        {
            bool __result0;
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            // The native flag is an int; any nonzero value is reported as true.
            if (Module1.dcbc(ptrThis) == 0)
            {
                __result0 = false;
            }
            else
            {
                __result0 = true;
            }

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Returns the number of objects found in the previous apply.
        /// </summary>
        public unsafe int GetNumObjFound()
        {
            int __result0;
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            __result0 = Module1.dcbd(ptrThis);

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Sets, whether parts that lie on different sides of the split planes should be distinguished.
        /// </summary>
        public unsafe void SetDistinguishSplitParts([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            int __in_enable;
            // Booleans are passed to native code as 0 or 1.
            if (enable == false)
            {
                __in_enable = 0;
            }
            else
            {
                __in_enable = 1;
            }
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            Module1.dcbb(ptrThis, __in_enable);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Apply action.
        /// </summary>
        public void Apply(SoPathList pathList)
        {
            // Passes false for the second argument of the base Apply overload.
            Apply(pathList, false);
        }


        /// <summary>
        /// Return TRUE if the vertex orderings of split objects should be matched with those of the original.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsMaintainVertexOrdering()
        {
            bool __result0;
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            if (Module1.dcbn(ptrThis) == 0)
            {
                __result0 = false;
            }
            else
            {
                __result0 = true;
            }

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// If enabled, the fragments of a triangle-split will have the same orientation as the triangle they are splitted from.
        /// </summary>
        public unsafe void SetMaintainVertexOrdering([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            int __in_enable;
            if (enable == false)
            {
                __in_enable = 0;
            }
            else
            {
                __in_enable = 1;
            }
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            Module1.dcbm(ptrThis, __in_enable);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Enable/Disable smart geometry splitting.
        /// </summary>
        public unsafe void SetSmartSplitting([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            int __in_enable;
            if (enable == false)
            {
                __in_enable = 0;
            }
            else
            {
                __in_enable = 1;
            }
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            Module1.dcbh(ptrThis, __in_enable);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Return true if the original geometry will be kept.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsKeepOriginalGeometry()
        {
            bool __result0;
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            if (Module1.dcbf(ptrThis) == 0)
            {
                __result0 = false;
            }
            else
            {
                __result0 = true;
            }

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Set TRUE if the original geometry will be kept.
        /// </summary>
        public unsafe void SetKeepOriginalGeometry([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            int __in_enable;
            if (enable == false)
            {
                __in_enable = 0;
            }
            else
            {
                __in_enable = 1;
            }
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            Module1.dcbe(ptrThis, __in_enable);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Return true if the smart geometry splitting is enabled/disabled.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsSmartSplitting()
        {
            bool __result0;
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            if (Module1.dcbi(ptrThis) == 0)
            {
                __result0 = false;
            }
            else
            {
                __result0 = true;
            }

            GC.KeepAlive(this);
            return __result0;
        }


        /// <summary>
        /// Enable/Disable the warning about the maximum number of divisions.
        /// </summary>
        public unsafe void SetMaximumDivisionWarning([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            int __in_enable;
            if (enable == false)
            {
                __in_enable = 0;
            }
            else
            {
                __in_enable = 1;
            }
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            Module1.dcbl(ptrThis, __in_enable);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns TRUE if the action should traverse all children of a SoSwitch node, not only the current or active ones.
        /// </summary>
        public unsafe int IsTraverseAllSoSwitchChildren()
        {
            // Returned as the raw native int rather than turned into a bool, so values other than
            // 0 and 1 come back unchanged.
            int __result0;
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            __result0 = Module1.dcbk(ptrThis);

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Enable/Disables traversing of all children of a SoSwitch.
        /// </summary>
        public unsafe void SetTraverseAllSoSwitchChildren([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            int __in_enable;
            if (enable == false)
            {
                __in_enable = 0;
            }
            else
            {
                __in_enable = 1;
            }
            global::SoSplitGeometryAction* ptrThis = (global::SoSplitGeometryAction*)UnmanagedHandle.ToPointer();

            Module1.dcbj(ptrThis, __in_enable);
            GC.KeepAlive(this);
        }

    }
}
