namespace IXLAVIK.ImageViz.Nodes.Images
{
    #region namespaces

    using System;

    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Engines;
    using IXLAVIK.Inventor.Generic;
    using IXLAVIK.Inventor.Nodes;

    using IXLAVIK.LDM;

    #endregion namespaces

    /// <summary>IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter</summary>
    public partial class SoImageDataAdapter : SoFieldContainer
    {
        #region Fields

        /// <summary>
        /// Each field object is bound to the native container by InitializeManagedFields; until
        /// then the getters below return null.
        /// </summary>
        private SoSFRotation m_orientation;
        private SoSFBox3f m_extent;
        private SoSFEnum<Interpretations> m_interpretation;

        #endregion Fields

        #region Properties


        /// <summary>
        /// Interpretation field.
        /// </summary>
        public SoSFEnum<Interpretations> interpretation
        {
            // Every field getter checks disposal first, so a stale wrapper throws instead of
            // handing out a field of a released native object.
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_interpretation;
            }
        } // end interpretation property

        /// <summary>
        /// Specifies the native min-max volume extent.
        /// </summary>
        public SoSFBox3f extent
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_extent;
            }
        } // end extent property

        /// <summary>
        /// Specifies the oriention of the volume.
        /// </summary>
        public SoSFRotation orientation
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_orientation;
            }
        } // end orientation property

        #endregion Properties

        #region C++ Constructor
        /// <summary>
        /// Takes the constructor command straight through and never sets a native handle; a
        /// subclass that uses it must call InitializeManagedFields itself.
        /// </summary>
        protected internal SoImageDataAdapter(ConstructorCommand c)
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

        /// <summary>
        /// Wraps a native adapter that already exists; the pointer is taken as given and is not
        /// validated here.
        /// </summary>
        protected internal unsafe SoImageDataAdapter(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS)
        {
            // Stays false until both steps succeed, so the finally block can tell a half-built
            // wrapper from a good one.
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
                // If attaching the handle or initializing the fields throws, the wrapper is
                // disposed before the exception leaves the constructor, so no half-built object is
                // left behind.
                if (bOk == false)
                    Dispose(true);
            }
        } // constructor (1)

        protected new unsafe void InitializeManagedFields()
        {
            m_orientation = new SoSFRotation(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orientation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_extent = new SoSFBox3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extent")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_interpretation = new SoSFEnum<Interpretations>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpretation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        #endregion C++ Constructor

        #region Public Methods

        /// <summary>
        /// Invokes the <see cref="SoImageDataAdapter.GetDataAccessor"/> method.
        /// </summary>
        /// <remarks>
        ///  <para>
        /// <b>Module</b>:  Images
        /// </para>
        /// </remarks>
        public SbImageDataAccessor GetDataAccessor()
        {
            unsafe
            {
                global::SoImageDataAdapter* impl = (global::SoImageDataAdapter*)this.UnmanagedHandle;;
                // A null native accessor turns into a null return rather than an exception, so
                // callers must check the result.
                global::SbImageDataAccessor* _retvalclass = ImageViz.ManagedInterface.Nodes.Images.SoImageDataAdapter.SoImageDataAdapter_GetDataAccessor(impl);
                if (_retvalclass == null)
                {
                    return null;
                }
                SbImageDataAccessor retValobj = null;
                IntPtr unmngptr = new IntPtr(_retvalclass);
                // GetInstance maps the native pointer to its managed wrapper.
                retValobj = GetInstance<SbImageDataAccessor>(unmngptr);
                return retValobj;
            }
        }

        /// <summary>
        /// Number of voxels along x, y, z and of time steps (t).
        /// </summary>
        public SbVec4i32 GetSize()
        {
            unsafe
            {
                global::SoImageDataAdapter* impl = (global::SoImageDataAdapter*)this.UnmanagedHandle;
                SbVec4i32 retVal = *(SbVec4i32*)global::Module1.SoImageDataAdapter_getSize(impl);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Size of one voxel in world units.
        /// </summary>
        public SbVec3f GetVoxelSize()
        {
            unsafe
            {
                global::SoImageDataAdapter* impl = (global::SoImageDataAdapter*)this.UnmanagedHandle;
                SbVec3f retVal = *(SbVec3f*)global::Module1.SoImageDataAdapter_getVoxelSize(impl);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Position of the first voxel in world units.
        /// </summary>
        public SbVec3f GetOrigin()
        {
            unsafe
            {
                global::SoImageDataAdapter* impl = (global::SoImageDataAdapter*)this.UnmanagedHandle;
                SbVec3f retVal = *(SbVec3f*)global::Module1.SoImageDataAdapter_getOrigin(impl);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Box covered by the image in world units.
        /// </summary>
        public SbBox3f GetExtent()
        {
            unsafe
            {
                global::SoImageDataAdapter* impl = (global::SoImageDataAdapter*)this.UnmanagedHandle;
                SbBox3f retVal = *(SbBox3f*)global::Module1.SoImageDataAdapter_getExtent(impl);
                GC.KeepAlive(this);
                return retVal;
            }
        }

        /// <summary>
        /// Writes the image to the file; the format follows the file name's extension.
        /// </summary>
        public void SaveToFile(string fileName)
        {
            unsafe
            {
                global::SoImageDataAdapter* impl = (global::SoImageDataAdapter*)this.UnmanagedHandle;
                global::Module1.SoImageDataAdapter_saveToFile(impl, fileName);
                GC.KeepAlive(this);
            }
        }

        #endregion Public Methods

        #region Other Methods

        #endregion Other Methods

        #region Enum

        /// <summary>
        /// Lists all <see cref="SoImageDataAdapter.Interpretations"/> values.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <b>Module</b>:  Images
        /// </para>
        /// </remarks>
        public enum Interpretations
        {
            /// <summary>Field value VALUE.</summary>
            VALUE = 0, 
            /// <summary>Field value LABEL.</summary>
            LABEL, 
            /// <summary>Field value BINARY.</summary>
            BINARY, 
        }

        #endregion Enum

    } // end SoImageDataAdapter class
} // end namespace IXLAVIK.ImageViz.Nodes.Images
