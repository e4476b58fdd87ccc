namespace IXLAVIK.ImageViz.Fields
{
    #region namespaces

    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;

    using IXLAVIK.ImageViz.Nodes.Images;

    #endregion namespaces

    /// <summary>IXLAVIK.ImageViz.Fields.SoSFImageDataAdapter</summary>
    public class SoSFImageDataAdapter : SoSFFieldContainer, ISoSField<SoImageDataAdapter>
    {
        #region Fields
        #endregion Fields

        #region Properties

        //--------------
        // Value_Copied
        //--------------
        /// <summary>
        /// Gets or sets the <see cref="IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter"/> instance.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <b>File Format/Default</b>: SoSFImageDataAdapter {
        /// <pre>                     
        ///     value { }
        /// }
        /// </pre>
        /// </para>
        /// <para>
        /// <b>Module</b>:  Fields
        /// </para>
        /// <para>
        /// <b>VRML</b>:    N/A
        /// </para>
        /// <para>
        /// <b>Template</b>:    true
        /// </para>
        /// </remarks>
#if DEBUG
        new
#endif  // DEBUG
        public virtual SoImageDataAdapter Value
        {
            get
            {
                unsafe
                {
                    global::SoSFImageDataAdapter* impl = (global::SoSFImageDataAdapter*)this.UnmanagedHandle;
                    global::SoImageDataAdapter* _retvalclass = ImageViz.ManagedInterface.Fields.SoSFImageDataAdapter.SoSFImageDataAdapter_getValue(impl);
                    if (_retvalclass == null)
                    {
                        return null;
                    }
                    SoImageDataAdapter retValobj = null;
                    IntPtr unmngptr = new IntPtr(_retvalclass);
                    retValobj = (SoImageDataAdapter)PanObjectManager.GetManagedObject(unmngptr, typeof(SoImageDataAdapter));
                    return retValobj;
                }
            }
            set
            {
                base.Value = value;
            } // end set
        }
        #endregion Properties

        #region C++ Constructor
        /// <summary>
        /// Disposes managed ressource associated with the object.
        /// </summary>
        /// <remarks>
        /// <b>Attention for developpers:</b> You should not use this method directly.
        /// </remarks>
        /// <param name="disposingManaged"><see cref="DisposeInternal"/>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            SoFieldContainer val = null;
            if (!this.HasDispose && disposingManaged)
            {
                {
                    global::SoSFImageDataAdapter* impl = (global::SoSFImageDataAdapter*)this.UnmanagedHandle;
                    val = PanObjectManager.GetManagedObjectFor(new IntPtr(ImageViz.ManagedInterface.Fields.SoSFImageDataAdapter.SoSFImageDataAdapter_getValue(impl)), typeof(SoFieldContainer), false) as SoFieldContainer;
                    IDisposable nullableObjet = null;
                    Value = (SoImageDataAdapter)nullableObjet;
                    if ((null != val) && val.IsDisposable)
                    {
                        nullableObjet = val;
                        if (nullableObjet != null)
                        {
                            nullableObjet.Dispose();
                        } // end if
                    } // end if
                } // end using impl
            } // end if
            base.DisposeInternal(disposingManaged);
        } // end DisposeInternal()

        protected internal unsafe SoSFImageDataAdapter(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS)
        {
            // set ptr in case of failure in Create 
            SetUnmanagedHandle(new IntPtr(obj.ToPointer()));

            // end normal ctr code ----------------------------
            InitializeManagedFields();
        } // constructor (1)

        protected internal SoSFImageDataAdapter(ConstructorCommand c)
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
        /// Adds a field named fieldName to fieldContainer and sets it to defaultValue.
        /// </summary>
        public SoSFImageDataAdapter(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, SoImageDataAdapter defaultValue)
            : base(SoNetBase.ConstructorCommand.Internal)
        {
            CommonConstructor(fieldContainer, fieldName, fieldType);
            Value = defaultValue;
        }

        #endregion C++ Constructor

        #region Public Methods

        //--------------
        // CopyFrom(soSFField)
        // CopyFrom(soSFImageDataAdapter f)
        //--------------
        /// <summary>
        /// Copies from values of another field.
        /// </summary>
        /// <param name="f">Another field.</param>
        /// <remarks>
        /// <para>
        /// <b>Module</b>:  Fields
        /// </para>
        /// </remarks>
        public void CopyFrom(SoSFImageDataAdapter f)
        {
            unsafe
            {
                if (f == null)
                {
                    throw new System.ArgumentNullException();
                }
                IntPtr _c_f;
                _c_f = SoNetBase.GetUnmanagedHandle(f);
                global::SoSFImageDataAdapter* impl = (global::SoSFImageDataAdapter*)this.UnmanagedHandle;
                ImageViz.ManagedInterface.Fields.SoSFImageDataAdapter.SoSFImageDataAdapter_copyFrom(impl, (global::SoSFImageDataAdapter*)_c_f.ToPointer());
            } // end unsafe
        } // end CopyFrom 

        #endregion Public Methods

        #region Other Methods

        #endregion Other Methods

        #region Obsolete Methods

        /// <summary>
        /// Gets the <see cref="IXLAVIK.ImageViz.Nodes.Images.SoImageDataAdapter"/> instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10520. Use Value property instead.", false)]
        public SoImageDataAdapter ValueAsDataAdapter
        {
            get
            {
                unsafe
                {
                    global::SoSFImageDataAdapter* impl = (global::SoSFImageDataAdapter*)this.UnmanagedHandle;
                    global::SoImageDataAdapter* _retvalclass = ImageViz.ManagedInterface.Fields.SoSFImageDataAdapter.SoSFImageDataAdapter_getValue(impl);
                    if (_retvalclass == null)
                    {
                        return null;
                    }
                    SoImageDataAdapter retValobj = null;
                    IntPtr unmngptr = new IntPtr(_retvalclass);
                    retValobj = (SoImageDataAdapter)PanObjectManager.GetManagedObject(unmngptr, typeof(SoImageDataAdapter));
                    return retValobj;
                }
            }
        }
        #endregion Obsolete Methods
    } // end SoSFImageDataAdapter class
} // end namespace IXLAVIK.ImageViz.Fields
