namespace IXLAVIK.ImageViz.Nodes.Registration
{
    #region namespaces

    using System;

    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Generic;
    using IXLAVIK.Inventor.Nodes;

    #endregion namespaces

    /// <summary>IXLAVIK.ImageViz.Nodes.Registration.SoRegistrationResult</summary>
    public partial class SoRegistrationResult : SoFieldContainer
    {
        #region Fields

        /// <summary>
        /// Bound to the native result by InitializeManagedFields, the same way as the image
        /// adapter's fields.
        /// </summary>
        private SoSFMatrix m_transformation;

        #endregion Fields

        #region Properties


        /// <summary>
        /// Transformation field.
        /// </summary>
        public SoSFMatrix transformation
        {
            // Throws once the object is disposed, so the matrix field is never read from a
            // released native result.
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_transformation;
            }
        } // end transformation property

        #endregion Properties

        #region C++ Constructor

        /// <summary>
        /// Wraps an existing native registration result. A failure partway through disposes the
        /// wrapper before the exception leaves the constructor.
        /// </summary>
        protected internal unsafe SoRegistrationResult(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS)
        {
            bool bOk = false;
            try
            {
                // set ptr in case of failure in Create 
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);

                // end normal ctr code ----------------------------
                InitializeManagedFields();
                // Set only after InitializeManagedFields returns; the finally block relies on it
                // to decide whether to dispose.
                bOk = true;
            }
            finally
            {
                if (bOk == false)
                    Dispose(true);
            }
        } // constructor (1)

        protected new unsafe void InitializeManagedFields()
        {
            m_transformation = new SoSFMatrix(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transformation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Sets no handle and skips field initialization; a subclass must finish the setup itself.
        /// </summary>
        protected internal SoRegistrationResult(ConstructorCommand c)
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

        #endregion Public Methods

        #region Other Methods

        #endregion Other Methods

        #region Enum

        #endregion Enum

    } // end SoRegistrationResult class
} // end namespace IXLAVIK.ImageViz.Nodes.Registration
