namespace IXLAVIK.Inventor.Win.Viewers
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

    /// <summary>
    /// Managed type for C++ class SoWinPlaneViewer
    /// </summary>
    /// <unmanaged>SoWinPlaneViewer</unmanaged>
    public class SoWinPlaneViewer : IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer
    {
        /// <summary>
        /// Internal static constructor for management glue logic initialization
        /// </summary>
        static SoWinPlaneViewer()
        {
		    // Set first so the instance constructors' guard sees true once this static constructor
		    // has begun, even if a later step here throws.
		    classInitialized = true;
		    // Forces the SoNetBase static constructor to run before any instance of this wrapper
		    // can bind to native memory.
		    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		    // Throws or fails here if the module initializer did not run, so no viewer is built
		    // against an uninitialized native module.
		    IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit(); // Ensure that corresponding module initializer was actually run 
        }

        /// <summary>
        /// Stays false only if the static constructor has not run; every instance constructor
        /// throws in that case.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// Internal constructor for instantiation of native objects with SoNetBase constructor
        /// </summary>
        protected internal unsafe SoWinPlaneViewer (IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
            // Cleared until the last step succeeds, so the finally block can tell a failed
            // construction from a good one.
            bool success = false;
	
            try
            {
			    if (!classInitialized)
			    {
				    throw new Exception("Unexpected behavior of static constructors.");
			    }
                // Binds to an existing native object; the cast only retypes the pointer, and no
                // native object is created here.
                SetUnmanagedHandle(new IntPtr((global::SoWinPlaneViewer*)obj.ToPointer()));
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Disposes the half-built wrapper when any step threw, so the partly set handle is
                // not left for the finalizer.
                if (!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Passes the command on to the base without binding a handle; derived classes use this
        /// path to build their own native object.
        /// </summary>
        protected internal SoWinPlaneViewer(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool success = false;

            try
            {
			    if (!classInitialized)
			    {
				    throw new Exception("Unexpected behavior of static constructors.");
			    }
                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Constructor. 
        /// </summary>
        /// <remarks>
		/// It is recommended to pass parent widget and set buildInsideParent to TRUE
        /// if you want the viewer to be resized to fit the parent area if it is being resized.
        /// </remarks>
        public SoWinPlaneViewer( )
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
            bool success = false;
			
            try
            {
			    if (!classInitialized)
			    {
				    throw new Exception("Unexpected behavior of static constructors.");
			    }
                // Null parent and name with buildInsideParent true, all decorations, and the
                // browser viewer type.
                CommonConstructor((System.Windows.Forms.Control)null, (string)null, true, IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL, IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Any throw from CommonConstructor or field setup ends here with the object
                // disposed before the exception leaves.
                if (!success)
                    Dispose(true);
            }
        }
	/// <summary>
        /// Constructor. 
        /// </summary>
        /// <remarks>
		/// It is recommended to pass parent widget and set buildInsideParent to TRUE
        /// if you want the viewer to be resized to fit the parent area if it is being resized.
        /// </remarks>
        public SoWinPlaneViewer( System.Windows.Forms.Control parent, string name,
            [MarshalAs(UnmanagedType.U1)] bool buildInsideParent,
            IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags flag )
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
            bool success = false;
			
            try
            {
			    if (!classInitialized)
			    {
				    throw new Exception("Unexpected behavior of static constructors.");
			    }
                // Type is always BROWSER in this overload; use the advanced overload to choose
                // another type.
                CommonConstructor(parent, name, buildInsideParent, flag, IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }
	/// <summary>
        /// Constructor. 
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public SoWinPlaneViewer( System.Windows.Forms.Control parent, string name,
            [MarshalAs(UnmanagedType.U1)] bool buildInsideParent,
            IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags flag,
            IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types type,
            [MarshalAs(UnmanagedType.U1)] bool buildNow )
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
            bool success = false;
			
            try
            {
			    if (!classInitialized)
			    {
				    throw new Exception("Unexpected behavior of static constructors.");
			    }
                // The only overload that forwards type and buildNow; the trailing true is passed
                // as shown.
                CommonConstructor(parent, name, buildInsideParent, flag, type, buildNow, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }
	/// <summary>
        /// Constructor, built now.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public SoWinPlaneViewer( System.Windows.Forms.Control parent, string name,
            [MarshalAs(UnmanagedType.U1)] bool buildInsideParent,
            IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags flag,
            IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types type )
            : this(parent, name, buildInsideParent, flag, type, true)
        {
        }
	/// <summary>
        /// Constructor. 
        /// </summary>
        public SoWinPlaneViewer( System.Windows.Forms.Control parent, string name,
            [MarshalAs(UnmanagedType.U1)] bool buildInsideParent )
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
            bool success = false;
			
            try
            {
			    if (!classInitialized)
			    {
				    throw new Exception("Unexpected behavior of static constructors.");
			    }
                // Same defaults as the parameterless overload except that the caller sets parent,
                // name and buildInsideParent.
                CommonConstructor(parent, name, buildInsideParent, IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL, IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }
	/// <summary>
        /// Constructor. 
        /// </summary>
        /// <remarks>
		/// It is recommended to pass parent widget and set buildInsideParent to TRUE
        /// if you want the viewer to be resized to fit the parent area if it is being resized.
        /// </remarks>
        public SoWinPlaneViewer( System.Windows.Forms.Control parent )
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
            bool success = false;
			
            try
            {
			    if (!classInitialized)
			    {
				    throw new Exception("Unexpected behavior of static constructors.");
			    }
                // Builds inside the given parent, which lets the viewer follow the parent's size
                // as the remarks advise.
                CommonConstructor(parent, (string)null, true, IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL, IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }
	/// <summary>
        /// Constructor. 
        /// </summary>
        public SoWinPlaneViewer( System.Windows.Forms.Control parent, string name )
            : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.DONT_INVOKE)
        {
            bool success = false;
			
            try
            {
			    if (!classInitialized)
			    {
				    throw new Exception("Unexpected behavior of static constructors.");
			    }
                // buildInsideParent defaults to true, so the viewer is built inside the given
                // parent.
                CommonConstructor(parent, name, true, IXLAVIK.Inventor.Win.Viewers.SoWinFullViewer.BuildFlags.BUILD_ALL, IXLAVIK.Inventor.Win.Viewers.SoWinViewer.Types.BROWSER);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                if (!success)
                    Dispose(true);
            }
        }

    }
}
