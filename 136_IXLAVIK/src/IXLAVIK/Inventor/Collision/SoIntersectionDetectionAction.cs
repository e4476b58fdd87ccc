/*
 * Wraps a native intersection detection action for managed callers. A static constructor sets
 * classInitialized, forces SoNetBase's class constructor to run, then calls
 * NativeDerivedClassInit. Every constructor and static method checks that flag first and throws if
 * it is false. Handlers attached to the intersection delegate are run in order by
 * raise_Intersection through InvokeIntersectionEventDelegates, and their Resps values decide the
 * result. When an unmanaged handle is set, OnUnmanagedHandleSet stores a normal GCHandle to the
 * wrapper in m_gch, and the dispose method frees it.
 */
#pragma warning disable 1591

namespace IXLAVIK.Inventor.Collision
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Collision;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This class evaluates an intersection detection.
    /// </summary>
    public partial class SoIntersectionDetectionAction : SoAction
    {
        public enum Positions
        {
            BEGIN = 0x00,
            END = 0x01
        };

        public enum Resps
        {
            NEXT_PRIMITIVE = 0,
            NEXT_SHAPE = 1,
            ABORT = 2
        };

        /// <summary>
        /// This type defines the axis in 3 dimension.
        /// </summary>
        public enum Axis
        {
            /// <summary>
            /// The values are distinct bits (1, 2, 4), so or-ing X_AXIS with Z_AXIS gives 5 without
            /// clashing with Y_AXIS.
            /// </summary>
            X_AXIS = 0x1,
            Y_AXIS = 0x2,
            Z_AXIS = 0x4
        };

        /// <summary>
        /// The bool result is marshalled as a one-byte value.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public delegate bool FilterCB(SoPath p1, SoPath p2);

        /// <summary>
        /// Both primitives are passed by reference in both directions, so changes a handler makes
        /// to them are visible to the caller and to later handlers.
        /// </summary>
        public delegate Resps IntersectionCB([In, Out]ref SoIntersectingPrimitive name_0, [In, Out]ref SoIntersectingPrimitive name_1);

        /// <summary>
        /// Set to true only by the static constructor; every check of it throws while it is still
        /// false.
        /// </summary>
        private static bool classInitialized = false;
        internal FilterCB m_filterCallback;
        internal IntersectionCB intersection;
        /* EventDispatcher definition */

        [System.Runtime.CompilerServices.SpecialName]
        public Resps raise_Intersection([In, Out]ref SoIntersectingPrimitive name_0, [In, Out]ref SoIntersectingPrimitive name_1)
        {
            // The result follows InvokeIntersectionEventDelegates: NEXT_SHAPE with no handler, and
            // ABORT as soon as any handler returns it.
            return InvokeIntersectionEventDelegates(ref name_0, ref name_1);
        }

        // End of EventDispatcher definition
        protected System.Runtime.InteropServices.GCHandle m_gch;

        /*c++
            FilterCB *getFilterCallback() const;
        */
        /// <summary>
        /// This method will return the current filter callback.
        /// </summary>
        public FilterCB FilterCallback
        {
            get
            {
                return (FilterCB)m_filterCallback;
            }
        }

        /// <summary>
        /// m_gch is freed only when disposing managed state, which releases the reference taken in
        /// OnUnmanagedHandleSet; KeepAlive keeps the wrapper reachable until the method ends.
        /// </summary>
        private void SoIntersectionDetectionActionDispose(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposingManaged
        ) {
            if (disposingManaged
                ) {
                m_gch.Free();
            }
            System.GC.KeepAlive(this);
        } // SoIntersectionDetectionActionDispose(bool)

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized
                ) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Reached only after the static constructor has set classInitialized, which is why the
            // flag is set before this method is called.
            Module1.cbls();
        }

        /// <summary>
        /// Runs each attached handler in invocation order and returns the last response. Example:
        /// handlers returning NEXT_PRIMITIVE then NEXT_SHAPE give NEXT_SHAPE; if the first handler
        /// returns ABORT, the loop ends and later handlers are not called.
        /// </summary>
        private Resps InvokeIntersectionEventDelegates([In, Out]ref SoIntersectingPrimitive name_0, [In, Out]ref SoIntersectingPrimitive name_1)
        {
            Resps resps;
            // Result used when no handler is attached.
            resps = Resps.NEXT_SHAPE;
            // Returns at once when no handler is attached; otherwise GetInvocationList is called
            // on the delegate directly.
            if (intersection == null) {
                return resps;
            }
            global::System.Delegate[] invocationList = intersection.GetInvocationList();
            {
                int i;
                i = default(int);
                for (; (i < invocationList.Length); i = (i + 1)) {
                    IntersectionCB handler = ((IntersectionCB)invocationList[i]);
                    resps = handler(ref name_0, ref name_1);
                    if (resps == Resps.ABORT
                        ) {
                        System.GC.KeepAlive(this);
                        return Resps.ABORT;
                    }
                }
            }
            return resps;
        }

        /// <summary>
        /// Clears both callback fields; the IntPtr constructor calls this after setting the handle.
        /// </summary>
        protected void InitializeManagedFields(
        ) {
            m_filterCallback = null;
            intersection = null;
        }

        protected internal SoIntersectionDetectionAction(SoNetBase.ConstructorCommand c)
        : base(c)
        {
            if (!classInitialized
                ) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }

        protected internal unsafe SoIntersectionDetectionAction(System.IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.Internal)
        {
            if (!classInitialized
                ) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // The given native pointer becomes this wrapper's unmanaged handle before the managed
            // fields are reset.
            global::SoIntersectionDetectionAction* ptr = (global::SoIntersectionDetectionAction*)obj.ToPointer();
            System.IntPtr handle = new System.IntPtr(ptr);
            this.SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }

        /*c++
            static void setIntersectEpsilon(float epsilon);
        */
        /// <summary>
        /// This function changes global intersection epsilon.
        /// </summary>
        public static void SetIntersectEpsilon(
            float epsilon
            ) {
            if (!classInitialized
                ) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cxzi(epsilon);
        }

        /*c++
            void apply(const SoPathList &pathList);
        */
        /// <summary>
        /// This function applies the action to the paths of an SoPathList.
        /// </summary>
        public void Apply(
            SoPathList pathList
            ) {
            // Forwards to the two-argument overload with false.
            Apply(pathList, false);
        }

        static SoIntersectionDetectionAction() {
            // Must come before NativeDerivedClassInit, which throws while the flag is false;
            // SoNetBase's class constructor is then forced to run before the native setup.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /*c++
            static float getIntersectEpsilon();
        */
        /// <summary>
        /// This function returns the current epsilon that will be used in intersection detections.
        /// </summary>
        public static float GetIntersectEpsilon(
            ) {
            if (!classInitialized
                ) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            float result = Module1.cxzj();
            return result;
        }

        protected override void OnUnmanagedHandleSet()
        {
            // A Normal handle keeps this wrapper reachable until m_gch.Free runs in the dispose
            // method; the base hook runs only after the handle is stored.
            global::System.Runtime.InteropServices.GCHandle _Handle = global::System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Normal);
            m_gch = _Handle;
            base.OnUnmanagedHandleSet();
        }
    }
}
