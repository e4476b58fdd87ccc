namespace IXLAVIK.ImageViz
{
    #region namespaces

    using System;

    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Base;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Engines;
    using IXLAVIK.Inventor.Generic;
    using IXLAVIK.Inventor.Nodes;

    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Engines;
    using IXLAVIK.ImageViz.Nodes.Images;

    #endregion namespaces

    /// <summary>IXLAVIK.ImageViz.SbStructuredQuadrilateralMesh</summary>
    public class SbStructuredQuadrilateralMesh : IXLAVIK.Inventor.SoDisposable
    {
        #region Fields

        #endregion Fields

        #region Properties

        #endregion Properties

        #region C++ Constructor

        /// <summary>
        /// Wraps an existing native mesh, such as the one returned by GetArchMesh. A failure while
        /// attaching the handle or initializing the fields disposes the wrapper.
        /// </summary>
        protected internal unsafe SbStructuredQuadrilateralMesh(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS)
        {
            // Set only on success; the finally block uses it to tell whether to dispose.
            bool bOk = false;
            try
            {
                // set ptr in case of failure in Create 
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);

                // end normal ctr code ----------------------------
                InitializeManagedFields();
                bOk = true;
            }
            finally
            {
                // Disposes the partly built wrapper so it is not left holding a native handle.
                if (bOk == false)
                    Dispose(true);
            }
        } // constructor (1)

        /// <summary>
        /// A mesh of numCellsI x numCellsJ cells, that is (numCellsI + 1) x (numCellsJ + 1) vertices.
        /// </summary>
        public unsafe SbStructuredQuadrilateralMesh(ulong numCellsI, ulong numCellsJ)
            : this(new IntPtr(global::Module1.SbStructuredQuadrilateralMesh_new(numCellsI, numCellsJ)), ConstructorCommand.CreateInstance)
        {
        }

        /// <summary>
        /// Sets no handle and skips field initialization; a subclass must complete them.
        /// </summary>
        protected internal SbStructuredQuadrilateralMesh(ConstructorCommand c)
            : base(c)
        {
            // Constructor marker will skip the InitializeManagedFields deliberately to prevent 
            // any processing done by derived class constructor. 
            // The derived class must call base constructor with a ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS
            // at the end after all process done in derived class. 
            // and then call InitializeManagedFields.

            // This code marker should only be used for auto generated code where the derived class does not need
            // the deferred initialization.
        }

        #endregion C++ Constructor

        #region Public Methods

        //--------------
        // GetNumCellsJ
        //--------------
        /// <summary>
        /// Returns the numbers of cells on the second axis.
        /// </summary>
        public unsafe ulong GetNumCellsJ()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Counts cells on the J axis; the point count along an axis is usually one more than
            // the cell count.
            ulong retVal = ImageViz.ManagedInterface.Workflows.SbStructuredQuadrilateralMesh.SbStructuredQuadrilateralMesh_getNumCellsJ((global::SbStructuredQuadrilateralMesh*)unmanagedHandle.ToPointer());
            return retVal;
        }


        //--------------
        // GetNumCellsI
        //--------------
        /// <summary>
        /// Returns the numbers of cells on the first axis.
        /// </summary>
        public unsafe ulong GetNumCellsI()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            ulong retVal = ImageViz.ManagedInterface.Workflows.SbStructuredQuadrilateralMesh.SbStructuredQuadrilateralMesh_getNumCellsI((global::SbStructuredQuadrilateralMesh*)unmanagedHandle.ToPointer());
            return retVal;
        }

        //-----------
        // SetVertex
        //-----------
        /// <summary>
        /// Sets the vertex at (i, j), i along the first axis.
        /// </summary>
        public unsafe void SetVertex(ulong i, ulong j, SbVec3f vertex)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            global::Module1.SbStructuredQuadrilateralMesh_setVertex((global::SbStructuredQuadrilateralMesh*)unmanagedHandle.ToPointer(), i, j, &vertex);
            GC.KeepAlive(this);
        }

        #endregion Public Methods

        #region Other Methods

        #endregion Other Methods

    } // end SbStructuredQuadrilateralMesh class
} // end namespace IXLAVIK.ImageViz
