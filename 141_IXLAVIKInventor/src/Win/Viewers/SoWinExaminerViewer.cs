using System.CodeDom.Compiler;


using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Util;
namespace IXLAVIK.Inventor.Win.Viewers {
    /// <summary>
    /// <HTML><b>Used as the base class for all examiner viewers.</b></HTML>
    /// <HTML>
    /// <p>This class creates and controls a viewer for examining geometry. 
    /// The user navigates around a scene using the different mouse buttons. 
    /// A decoration is also provided around the render area of 
    /// the SoWinViewer that provides interaction with the viewer.</p>
    /// <p>The controls available are 
    /// zoom [ the up/down arrow keys | on the thumbwheel | MB3 ], 
    /// pan [ the UI slider bars | move with MB3 down ] and 
    /// rotation [ MB1 down / spin trigger | the trackball ]. </p>
    /// <p>
    /// This is the base class for all examiner viewers in the Windows NET 
    /// toolkit. Like the other SoWinFullViewer subclasses, it uses abstract 
    /// inner classes to represent specific functionality. 
    /// This class has a number of additional inner classes that are used 
    /// to implement the examining navigation, and are listed below.</p></HTML>
    /// </summary>
    public class SoWinExaminerViewer : SoWinFullViewer {

        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        protected internal SoWinExaminerViewer(SoNetBase.ConstructorCommand c) : base(c) { }

        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        /// <param name="obj">Handle to a native object.</param>
        /// <param name="c">Specifies how to construct the managed object.</param>
        protected internal unsafe SoWinExaminerViewer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            // The flag is set only after every step succeeds, so the finally block can tell a
            // half-built wrapper from a finished one without catching and rethrowing the
            // exception.
            bool initialized = false;
            try {
                // The cast only reinterprets the incoming pointer as this native type; nothing is
                // checked or copied, so the caller must pass a handle that really points to this
                // viewer class.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer*)obj.ToPointer();
                // The handle has to be stored before the managed fields are set up, because that
                // setup and every later native call read it through UnmanagedHandle.
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
                initialized = true;
            } finally {
                // When the handle assignment or the field setup throws, the object is disposed
                // here so a partly wrapped native viewer is not left behind, and the exception
                // still propagates to the caller.
                if (!initialized) {
                    this.Dispose(true);
                }
            }
        }
        /// <HTML>
        /// <p>This class has a number of additional inner classes that are used to implement the examining navigation, and are listed below.</p></HTML>
        /// <HTML><b>Base class for viewing functions.</b></HTML>
        /// <HTML>
        /// <p>This is an abstract base class for all the viewing functions in the SoWinExaminerViewer. It is used as an 
        /// abstract interface from which all viewing operations are called. It is never used directly; instead, a 
        /// default implementation of each function is provided in subclasses that provide the real viewing functionality. 
        /// Extending this class to create additional viewing functions is not recommended.</p>
        /// <p>Regardless of the different functionality of the viewing operations, SoWinExaminerViewer provides a single complete 
        /// interface to all viewing controls. That way the user has finite, well-defined control over all the methods 
        /// for manipulating the viewer's contents.</p>
        /// </HTML>
        public class SoViewingFunction : SoNetBase {
            /// <summary>
            /// Shared by every instance of this class because it is static.
            /// </summary>
            private static SoNetBase.DeleteDelegate deleteDelegate;
            /// <summary>
            /// Holds a GCHandle on the viewer last passed to SetViewer, so the managed viewer
            /// object stays reachable while the native function keeps its pointer.
            /// </summary>
            private System.Runtime.InteropServices.GCHandle m_setViewer_viewer_StrongReference;

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingFunction(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingFunction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // No initialized flag and no finally block here, so a failure in this constructor
                // leaves disposal to the caller.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingFunction*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }

            /// <HTML><BODY>
            /// <b>Sets the viewer for all subsequent operations</b>
            /// </BODY></HTML>
            public unsafe void SetViewer(SoWinViewer viewer) {
                // Any handle from an earlier call is released first; otherwise each call would pin
                // one more viewer that could never be collected.
                if (m_setViewer_viewer_StrongReference.IsAllocated) {
                    m_setViewer_viewer_StrongReference.Free();
                }
                // A null viewer only clears the old reference and allocates nothing, but the null
                // handle is still sent to the native side below.
                if (viewer != null) {
                    // GCHandle.Alloc with no type argument makes a normal strong handle: it keeps
                    // the object alive without pinning it in memory.
                    System.Runtime.InteropServices.GCHandle strongHandle = System.Runtime.InteropServices.GCHandle.Alloc(viewer);
                    m_setViewer_viewer_StrongReference = strongHandle;
                }
                // The viewer handle is looked up after the reference is stored, so the viewer
                // cannot be collected between the lookup and the native call.
                IntPtr arg1_h = SoNetBase.GetUnmanagedHandle(viewer);
                IntPtr h = base.UnmanagedHandle;
                global::NativeMethods.SoViewingFunction_SetViewer((global::SoWinExaminerViewer.SoViewingFunction*)h.ToPointer(), (global::SoWinViewer*)arg1_h.ToPointer());
                // Keeps this wrapper alive until the native call returns, so a finalizer cannot
                // release the native object while it is still in use.
                GC.KeepAlive(this);
            }
        }
        /// <HTML><BODY>
        /// <b>A subclass of ViewingFunction that performs dollying</b>
        /// </BODY></HTML>
        public class SoViewingDolly : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingDolly(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingDolly(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Only the native pointer type differs from the base wrapper constructor; the
                // three steps and their order are the same.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingDolly*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <HTML><BODY>
        /// <b>A subclass of ViewingFunction that performs nothing</b>
        /// </BODY></HTML>
        public class SoViewingEmpty : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingEmpty(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingEmpty(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingEmpty*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <HTML><BODY>
        /// <b>A subclass of ViewingFunction that performs reverse dollying</b>
        /// </BODY></HTML>
        public class SoViewingReverseDolly : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingReverseDolly(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingReverseDolly(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingReverseDolly*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }

        /// <HTML><BODY>
        /// <b>Rotates around the view's X axis </b>
        /// </BODY></HTML>
        public class SoViewingRotationX : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingRotationX(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingRotationX(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingRotationX*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <HTML><BODY>
        /// <b>A subclass of ViewingFunction that performs rotation around the
        /// world X axis, parallel to the screen.</b>
        /// </BODY></HTML>
        public class SoViewingRotationXViewer : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingRotationXViewer(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingRotationXViewer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingRotationXViewer*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <HTML><BODY>
        /// <b>Rotates around the view's Y axis </b>
        /// </BODY></HTML>
        public class SoViewingRotationY : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingRotationY(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingRotationY(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingRotationY*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <HTML><BODY>
        /// <b>A subclass of ViewingFunction that performs world
        /// coordinate rotation around the Y-Axis.</b>
        /// </BODY></HTML>

        public class SoViewingRotationYViewer : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingRotationYViewer(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingRotationYViewer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingRotationYViewer*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <HTML><BODY>
        /// <b>Rotates around the view's Z axis</b>
        /// </BODY></HTML>
        public class SoViewingRotationZ : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingRotationZ(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingRotationZ(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingRotationZ*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <HTML><BODY>
        /// <b>A subclass of ViewingFunction that performs world
        /// coordinate rotation around the Z-Axis.</b>
        /// </BODY></HTML>
        public class SoViewingRotationZViewer : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingRotationZViewer(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingRotationZViewer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingRotationZViewer*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <HTML><BODY>
        /// <b>A subclass of ViewingFunction that performs seeking</b>
        /// </BODY></HTML>
        public class SoViewingSeek : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingSeek(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingSeek(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingSeek*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <HTML><BODY>
        /// <b>Performs spherical rotation by trackball emulation</b>
        /// </BODY></HTML>
        public class SoViewingSphericalRotation : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingSphericalRotation(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingSphericalRotation(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingSphericalRotation*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }

        /// <HTML><BODY>
        /// <b>A subclass of ViewingFunction that performs a translation</b>
        /// </BODY></HTML>
        public class SoViewingTranslation : SoViewingFunction {

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            protected internal SoViewingTranslation(SoNetBase.ConstructorCommand c) : base(c) { }

            /// <summary>
            /// Constructor for internal use.
            /// </summary>
            /// <param name="obj">Handle to a native object.</param>
            /// <param name="c">Specifies how to construct the managed object.</param>
            protected internal unsafe SoViewingTranslation(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
                // Same order as the other wrappers: store the handle, then set up the managed
                // fields that depend on it.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinExaminerViewer.SoViewingTranslation*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
            }
        }
        /// <summary>
        /// The constructor which takes a parent window handle, and the name for
        /// the viewer.
        /// </summary>
        /// <param name="parent">A Windows parent widget into which the viewer
        /// will be placed.</param>
        /// <param name="name">The name of the viewer. If none is passed via this
        /// parameter, or it is NULL, the viewer will have its
        /// window title set to "Viewer Window".</param>
        public SoWinExaminerViewer(System.Windows.Forms.Control parent, System.String name) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            // All public constructors use the same guard: if building the native viewer or setting
            // up the fields throws, the object is disposed before the exception leaves.
            bool initialized = false;
            try {
                // Builds inside the parent, with the full decoration and the BROWSER type; only
                // the parent and name come from the caller.
                CommonConstructor(parent, name, true, BuildFlags.BUILD_ALL, Types.BROWSER);
                InitializeManagedFields();
                initialized = true;
            } finally {
                if (!initialized) {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// <HTML><p id="ConstCon1"><b>The constructor takes a parent Window.</b></p>
        /// <p id="ConstCon2">This is the simplest form of the constructor.</p></HTML>
        /// </summary>
        /// <param name="parent">A Windows parent widget into which the viewer
        /// will be placed.</param>
        public SoWinExaminerViewer(System.Windows.Forms.Control parent) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // A null name is passed, which leaves the native side to choose the window title.
                CommonConstructor(parent, null, true, BuildFlags.BUILD_ALL, Types.BROWSER);
                InitializeManagedFields();
                initialized = true;
            } finally {
                if (!initialized) {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The constructor which builds the viewer without a parent window
        /// and without a name.
        /// </summary>
        public SoWinExaminerViewer() : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // With no parent, both the parent control and the name are passed as null.
                CommonConstructor(null, null, true, BuildFlags.BUILD_ALL, Types.BROWSER);
                InitializeManagedFields();
                initialized = true;
            } finally {
                if (!initialized) {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// <HTML><p id="ConstCon1"><b>The constructor takes a parent Window and
        /// name.</b></p><p id="ConstCon2">This is the
        /// simplest form of the constructor. It takes a parent window and
        /// an optional name as parameters.</p></HTML>
        /// </summary>
        /// <param name="parent">A Windows parent widget into which the viewer
        /// will be placed.</param>
        /// <param name="name">The name of the viewer. If none is passed via this
        /// parameter, or it is NULL, the viewer will have its
        /// window title set to "Viewer Window".</param>
        public SoWinExaminerViewer(System.Windows.Forms.Control parent, System.String name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean buildInsideParent) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // Same as the two-argument form, except that buildInsideParent comes from the
                // caller.
                CommonConstructor(parent, name, buildInsideParent, BuildFlags.BUILD_ALL, Types.BROWSER);
                InitializeManagedFields();
                initialized = true;
            } finally {
                if (!initialized) {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The constructor which takes a parent window handle, the name of
        /// the viewer, and a boolean value of whether or not
        /// the viewer is built inside the parent widget.
        /// </summary>
        /// <param name="parent">A Windows parent widget into which the viewer
        /// will be placed.</param>
        /// <param name="name">The name of the viewer. If none is passed via this
        /// parameter, or it is NULL, the viewer will have its
        /// window title set to "Viewer Window".</param>
        /// <param name="buildInsideParent">A boolean value of whether or not the
        /// viewer is built inside the parent widget.</param>
        /// <param name="flag">Hides or displays the viewer
        /// decoration (thumbwheel and other controls).</param>
        public SoWinExaminerViewer(System.Windows.Forms.Control parent, System.String name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]bool buildInsideParent, SoWinFullViewer.BuildFlags flag) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // The caller's flag decides which decoration is built; the type stays BROWSER.
                CommonConstructor(parent, name, buildInsideParent, flag, Types.BROWSER);
                InitializeManagedFields();
                initialized = true;
            } finally {
                if (!initialized) {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Returns the constrained rotation behavior of the viewer, which
        /// is one of the following: <HTML><ul><li> NONE </li>
        /// <li> CONSTRAINED_VIEWING_MODE_X </li>
        /// <li> CONSTRAINED_VIEWING_MODE_Y </li>
        /// <li> CONSTRAINED_VIEWING_MODE_Z </li></ul></HTML>
        /// </summary>
        /// <returns>The current mode.</returns>
        public unsafe ConstrainedViewingModes GetConstrainedViewingMode() {
            int _objVal;
            ConstrainedViewingModes retVal;
            IntPtr h = base.UnmanagedHandle;
            // The native enum is read as an int and cast to the managed enum. Both number from
            // NONE = 0, so the values must stay in the same order on both sides.
            _objVal = (int)global::NativeMethods.SoWinExaminerViewer_GetConstrainedViewingMode((global::SoWinExaminerViewer*)h.ToPointer());
            GC.KeepAlive(this);
            // An enum cast does not check its range, so a native value with no managed member
            // becomes an unnamed enum value instead of an error.
            retVal = (ConstrainedViewingModes)_objVal;
            return retVal;
        }
        /// <summary>
        /// Sets the constrained viewer rotation mode to the specified mode domain.
        /// </summary>
        /// <param name="mode">The new mode</param>
        public unsafe void SetConstrainedViewingMode(ConstrainedViewingModes mode) {
            IntPtr h = base.UnmanagedHandle;
            // The managed value is cast straight to the native enum, so the two declarations must
            // match value for value.
            global::NativeMethods.SoWinExaminerViewer_SetConstrainedViewingMode((global::SoWinExaminerViewer*)h.ToPointer(), (global::SoWinExaminerViewer.ConstrainedViewingMode)mode);
            GC.KeepAlive(this);
        }
        /// <HTML><BODY>
        /// <b>Returns the current viewing mode.</b>
        /// <ul><li>VIEWING_MODE_SPIN </li>
        /// <li>VIEWING_MODE_SPIN_CONSTRAINED </li>
        /// <li>VIEWING_MODE_PAN </li>
        /// <li>VIEWING_MODE_ZOOM </li> </ul>
        /// </BODY></HTML>
        /// </summary>
        /// <returns>Returns the current viewing mode, which is spin (the
        /// default), spin constrained, pan or zoom.</returns>
        public unsafe ViewingModes GetViewingMode() {
            int _objVal;
            ViewingModes retVal;
            IntPtr h = base.UnmanagedHandle;
            // The int read here is cast to ViewingModes without a range check, so ViewingModes
            // must keep the same numbering as the native enum.
            _objVal = (int)global::NativeMethods.SoWinExaminerViewer_GetViewingMode((global::SoWinExaminerViewer*)h.ToPointer());
            GC.KeepAlive(this);
            retVal = (ViewingModes)_objVal;
            return retVal;
        }
        /// <HTML><BODY>
        /// <b>Sets the current viewing mode.</b>
        /// <ul><li> VIEWING_MODE_SPIN </li>
        /// <li> VIEWING_MODE_SPIN_CONSTRAINED </li>
        /// <li> VIEWING_MODE_PAN </li>
        /// <li> VIEWING_MODE_ZOOM </li> </ul>
        /// </BODY></HTML>
        /// </summary>
        /// <param name="viewingMode">The new viewing mode, which is spin (the
        /// default), spin constrained, pan or zoom.</param>
        public unsafe void SetViewingMode(ViewingModes viewingMode) {
            IntPtr h = base.UnmanagedHandle;
            // Converts by numeric value, so changing the order of ViewingModes would change which
            // mode the native viewer receives.
            global::NativeMethods.SoWinExaminerViewer_SetViewingMode((global::SoWinExaminerViewer*)h.ToPointer(), (global::SoWinExaminerViewer.ViewingMode)viewingMode);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// <HTML><b>Enables or disables the feedback about the spin rotation being
        /// applied to the scene.</b><br></br> A feedback object consisting of
        /// three axes is displayed when the onOrOff parameter is TRUE.<br></br>
        /// Default is onOrOff= FALSE.</HTML>
        /// </summary>
        /// <param name="onOrOff">TRUE = viewer displays the axis feedback, FALSE
        /// = no axis feedback</param>
        public unsafe void SetFeedbackVisibility([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean onOrOff) {
            int _arg1;
            // The native call takes an int, so the bool is sent as exactly 1 or 0.
            if (onOrOff) {
                _arg1 = 1;
            } else {
                _arg1 = 0;
            }
            IntPtr h = base.UnmanagedHandle;
            global::NativeMethods.SoWinExaminerViewer_SetFeedbackVisibility((global::SoWinExaminerViewer*)h.ToPointer(), _arg1);
            GC.KeepAlive(this);
        }
        /// <HTML>
        /// <p>Tests the current state of the feedback about the spin rotation being
        /// applied to the scene.<br></br> A feedback object consisting of three
        /// axes is displayed when TRUE or is not displayed when FALSE. </p></HTML>
        /// </summary>
        /// <returns>TRUE for visible and FALSE for invisible.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public unsafe System.Boolean IsFeedbackVisible() {
            bool _objVal;
            bool retVal;
            IntPtr h = base.UnmanagedHandle;
            // Any nonzero native result counts as true.
            _objVal = global::NativeMethods.SoWinExaminerViewer_IsFeedbackVisible((global::SoWinExaminerViewer*)h.ToPointer()) != 0;
            GC.KeepAlive(this);
            retVal = (System.Boolean)_objVal;
            return retVal;
        }
        /// <HTML>
        /// <p>The constrained examining mode allows the viewer to rotate only
        /// about constrained axes. Each axis can be enabled separately. For
        /// example, the setting ConstrainedRotation(FALSE, TRUE, FALSE) allows
        /// only rotation about the y axis.</p>
        /// <p>This setting has no effect on combination rotations.</p>
        /// </HTML>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unsafe void ConstrainCameraRotation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean x, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean z) {
            IntPtr h = base.UnmanagedHandle;
            // The three bools go to the native call unchanged; each true value enables rotation
            // about that axis.
            global::NativeMethods.SoWinExaminerViewer_ConstrainCameraRotation((global::SoWinExaminerViewer*)h.ToPointer(), x, y, z);
            GC.KeepAlive(this);
        }
        /// <HTML>
        /// <p>The constrained examining mode allows the viewer to rotate only
        /// about constrained axes. Each axis can be enabled separately. For
        /// example, the setting ConstrainedRotation(FALSE, TRUE, FALSE) allows
        /// only rotation about the y axis.</p>
        /// <p>This version of the method sets the constrained rotation values
        /// to the specified value(s) for the specified axis.</p></HTML>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ConstrainCameraRotation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean x) {
            // The y and z axes are passed as false.
            ConstrainCameraRotation(x, false, false);
        }
        /// <HTML>
        /// <p>The constrained examining mode allows the viewer to rotate only
        /// about constrained axes. Each axis can be enabled separately. For
        /// example, the setting ConstrainedRotation(FALSE, TRUE, FALSE) allows
        /// only rotation about the y axis.</p>
        /// <p>This version of the method sets the constrained rotation values
        /// to the specified value(s) for the specified axis.</p></HTML>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ConstrainCameraRotation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean x, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean y) {
            // The z axis is passed as false.
            ConstrainCameraRotation(x, y, false);
        }
        /// <HTML>
        /// <p>The constrained examining mode allows the viewer to rotate only
        /// about constrained axes. Each axis can be enabled separately. For
        /// example, the setting ConstrainedRotation(FALSE, TRUE, FALSE) allows
        /// only rotation about the y axis.</p>
        /// <p>Default is setConstrainedRotation(FALSE, FALSE, FALSE).</p>
        /// <p>This setting has no effect on combination rotations.</p></HTML>
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void ConstrainCameraRotation() {
            // All three axes are passed as false.
            ConstrainCameraRotation(false, false, false);
        }
        /// <HTML>
        /// Defines the size of the feedback axes object, measured in pixels.
        /// </HTML>
        /// <param name="newSize">pixel size</param>
        public unsafe void SetFeedbackSize(System.Int32 newSize) {
            IntPtr h = base.UnmanagedHandle;
            // The value goes to the native side unchecked; this wrapper does not reject zero or
            // negative sizes.
            global::NativeMethods.SoWinExaminerViewer_SetFeedbackSize((global::SoWinExaminerViewer*)h.ToPointer(), newSize);
            GC.KeepAlive(this);
        }
        /// <HTML>
        /// <b>Object-oriented method for stopping an animation.</b>
        /// </HTML>
        public unsafe void StopAnimating() {
            IntPtr h = base.UnmanagedHandle;
            global::NativeMethods.SoWinExaminerViewer_StopAnimating((global::SoWinExaminerViewer*)h.ToPointer());
            GC.KeepAlive(this);
        }
        /// <HTML>
        /// <b>Checks whether the viewer is in an animation.</b>
        /// </HTML>
        /// <returns>TRUE or FALSE.</returns>

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public unsafe System.Boolean IsAnimating() {
            bool _objVal;
            bool retVal;
            IntPtr h = base.UnmanagedHandle;
            // Any nonzero native result counts as true.
            _objVal = global::NativeMethods.SoWinExaminerViewer_IsAnimating((global::SoWinExaminerViewer*)h.ToPointer()) != 0;
            GC.KeepAlive(this);
            retVal = (System.Boolean)_objVal;
            return retVal;
        }
        /// <HTML>
        /// <b>Check if animation is currently enabled.</b>
        /// </HTML>
        /// <returns>TRUE if the viewer is now in an animation</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public unsafe System.Boolean IsAnimationEnabled() {
            bool _objVal;
            bool retVal;
            IntPtr h = base.UnmanagedHandle;
            // Any nonzero native result counts as true.
            _objVal = global::NativeMethods.SoWinExaminerViewer_IsAnimationEnabled((global::SoWinExaminerViewer*)h.ToPointer()) != 0;
            GC.KeepAlive(this);
            retVal = (System.Boolean)_objVal;
            return retVal;
        }
        /// <HTML>
        /// <b>Returns the current feedback size in pixels.</b>
        /// </HTML>
        /// <returns>Returns the current feedback size.</returns>
        public unsafe System.Int32 GetFeedbackSize() {
            int _objVal;
            int retVal;
            IntPtr h = base.UnmanagedHandle;
            // Returned exactly as the native side reports it, measured in pixels.
            _objVal = global::NativeMethods.SoWinExaminerViewer_GetFeedbackSize((global::SoWinExaminerViewer*)h.ToPointer());
            GC.KeepAlive(this);
            retVal = (System.Int32)_objVal;
            return retVal;
        }
        /// <HTML>
        /// <b>Enables/disables animation.</b><br></br>
        /// Default is onOrOff = TRUE.
        /// </HTML>
        /// <param name="onOrOff">TRUE or FALSE</param>
        public unsafe void SetAnimationEnabled([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean onOrOff) {
            int _arg1;
            // The native call takes an int, so the bool is sent as exactly 1 or 0.
            if (onOrOff) {
                _arg1 = 1;
            } else {
                _arg1 = 0;
            }
            IntPtr h = base.UnmanagedHandle;
            global::NativeMethods.SoWinExaminerViewer_SetAnimationEnabled((global::SoWinExaminerViewer*)h.ToPointer(), _arg1);
            GC.KeepAlive(this);
        }
        /// <HTML><p id="infoEnum">This enum type is used to <br>
        /// denote the constrained rotation mode.
        /// <ul><li>NONE </li>
        /// <li>CONSTRAINED_VIEWING_MODE_X </li>
        /// <li>CONSTRAINED_VIEWING_MODE_Y </li>
        /// <li>CONSTRAINED_VIEWING_MODE_Z </li></ul>
        /// </p></HTML>
        public enum ConstrainedViewingModes {/// <summary>
                                             /// Default NONE mode for no constrained axes. Default setting.
                                             /// </summary>
            NONE = 0,/// <summary>
                     /// Mode constraining rotation to the X axis in the world.
                     /// </summary>
                     CONSTRAINED_VIEWING_MODE_X,/// <summary>
                                                /// Mode constraining rotation to the Y axis in the world.
                                                /// </summary>
                                                CONSTRAINED_VIEWING_MODE_Y,/// <summary>
                                                                           /// Mode constraining rotation to the Z axis in the world.
                                                                           /// </summary>
                                                                           CONSTRAINED_VIEWING_MODE_Z
        }

        /// <HTML><p id="infoEnum">This enum type is used to denote the viewing modes:
        /// may be used in message box graphic controls.</p>
        /// <p id="infoDefault">The default viewing mode is VIEWING_MODE_SPIN.</p></HTML>
        public enum ViewingModes {/// <summary>
                                  /// Spin, set rotation as active camera mode. Default setting.
                                  /// </summary>
            VIEWING_MODE_SPIN = 0,/// <summary>
                                  /// Spin Constrained, set rotation constrained as active camera mode.
                                  /// </summary>
                                  VIEWING_MODE_SPIN_CONSTRAINED,/// <summary>
                                                                /// Pan, set panning as active camera mode.
                                                                /// </summary>
                                                                VIEWING_MODE_PAN,/// <summary>
                                                                                 /// Zoom, set dolly mode as active camera mode.
                                                                                 /// </summary>
                                                                                 VIEWING_MODE_ZOOM
        }
    }
}
