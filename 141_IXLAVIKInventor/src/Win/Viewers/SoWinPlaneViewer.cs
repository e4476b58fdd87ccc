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
    /// <HTML><b>This subclass of SoWinFullViewer displays three orthogonal
    /// views in the same window.</b>
    /// <p>This subclass of
    /// SoWinFullViewer displays three orthogonal views (with left, front
    /// and overhead orientations) in the same window. The viewers are
    /// constructed over the space where these orthogonal views would
    /// meet. Navigation through the scene is controlled via five buttons
    /// which can be used to
    /// zoom,
    /// pan up,
    /// pan down,
    /// pan left, and
    /// pan right.
    /// The buttons are located in the lower right hand corner of the
    /// top, left, and front viewers. Both zooming and panning are
    /// available in all three orthogonal views, thereby providing
    /// the needed six degrees of freedom.
    /// <p>Like the other SoWinFullViewer subclasses, it uses abstract inner classes
    /// to represent specific functionality. Panning is implemented using the
    /// SoWinFullViewer.SoViewingHorizontalPan and SoWinFullViewer.SoViewingVerticalPan
    /// classes. Zooming is implemented using the SoWinFullViewer.SoViewingZoom
    /// class. These are listed below for completeness.</p></HTML>
    /// </summary>
    public class SoWinPlaneViewer : SoWinFullViewer {

        /// <summary>
        /// This class constructor is the standard constructor.
        /// </summary>
        public SoWinPlaneViewer() : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // The casts select the overload that takes a control and a string, since two
                // untyped nulls could match more than one CommonConstructor.
                CommonConstructor((System.Windows.Forms.Control)null, (System.String)null, true, BuildFlags.BUILD_ALL, Types.BROWSER);
                InitializeManagedFields();
                initialized = true;
            } finally {
                if (!initialized) {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The main constructor which takes a parent widget, the name, a boolean
        /// built inside widget flag, BuildFlags flag and Types of the viewer.
        /// </summary>
        /// <param name="parent">A Windows parent widget into which the viewer
        /// will be placed.</param>
        /// <param name="name">The Name of the viewer</param>
        /// <param name="buildInsideParent">built inside widget flag</param>
        /// <param name="flag">Build flag. This determines if the viewer decoration is to
        /// initially be shown or hidden. The user can control the
        /// appearance of the decoration, if desired.</param>
        public SoWinPlaneViewer(System.Windows.Forms.Control parent, System.String name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean buildInsideParent, BuildFlags flag)
            : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // The caller's flag chooses the decoration; the type is always BROWSER.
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
        /// The main constructor which takes a Parent Widget, the Name, a
        /// 'Built Inside Widget' Flag, BuildFlags Flag, a Registered Type for
        /// the Viewer.
        /// </summary>
        /// <param name="parent">A Windows parent widget into which the viewer
        /// will be placed.</param>
        /// <param name="name">The Name of the viewer</param>
        /// <param name="buildInsideParent">'Built Inside Widget' Flag</param>
        /// <param name="flag">Build flag. This determines if the viewer
        /// decoration is to initially be<br></br>
        /// shown or hidden, depending on the standard or output setting. The user
        /// can control the appearance of the decoration, if desired.</param>
        ///  <param name="type">Viewer Type. This denotes a standard or output viewer type</param>
        /// <param name="buildNow">Indicates whether to construct the decoration immediately or
        /// delay doing so until an entry point method is called.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public SoWinPlaneViewer(System.Windows.Forms.Control parent, System.String name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean buildInsideParent, BuildFlags flag, Types type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean buildNow)
            : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // This is the only constructor that passes the caller's type and buildNow; the
                // last argument is always true.
                CommonConstructor(parent, name, buildInsideParent, flag, type, buildNow, true);
                InitializeManagedFields();
                initialized = true;
            } finally {
                if (!initialized) {
                    this.Dispose(true);
                }
            }
        }
        /// <summary>
        /// The constructor which takes a Parent widget handle and a name for
        /// the viewer.
        /// </summary>
        /// <param name="parent">A Windows parent widget into which the viewer will be
        /// placed.</param>
        /// <param name="name">The name of the viewer. If none is passed via this
        /// parameter, or it is NULL, the viewer will have its window title
        /// set to "Viewer Window".</param>
        public SoWinPlaneViewer(System.Windows.Forms.Control parent, System.String name) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // Builds inside the parent, with the full decoration and the BROWSER type.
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
        /// The simplest constructor which takes a Parent window handle.
        /// </summary>
        /// <param name="parent">A Windows parent widget into which the viewer will be
        /// placed.</param>
        public SoWinPlaneViewer(System.Windows.Forms.Control parent) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // The null name is cast to string so the same overload is chosen as in the other
                // constructors.
                CommonConstructor(parent, (System.String)null, true, BuildFlags.BUILD_ALL, Types.BROWSER);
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
        /// <param name="buildInsideParent">Boolean value to indicate if viewer is built inside
        /// parent widget (TRUE) or outside (FALSE).</param>
        public SoWinPlaneViewer(System.Windows.Forms.Control parent, System.String name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]System.Boolean buildInsideParent)
            : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // Only buildInsideParent differs from the two-argument constructor.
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
        /// Constructor for internal use.
        /// </summary>
        /// <param name="obj">Handle to a native object.</param>
        /// <param name="c">Specifies how to construct the managed object.</param>
        protected internal unsafe SoWinPlaneViewer(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            bool initialized = false;
            try {
                // Unlike the device wrappers, this constructor disposes itself if the handle setup
                // or the field setup throws.
                IntPtr unmanagedHandle = (IntPtr)(global::SoWinPlaneViewer*)obj.ToPointer();
                SetUnmanagedHandle(unmanagedHandle);
                InitializeManagedFields();
                initialized = true;
            } finally {
                if (!initialized) {
                    this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        protected internal SoWinPlaneViewer(SoNetBase.ConstructorCommand c) : base(c) { }


    }
}
