/*
 * Wraps a native dental panoramic extractor that the managed object reaches only through
 * UnmanagedHandle; nothing is cached on the managed side, so every property getter and setter
 * calls its own native get or set function in DentalPanoramicExtractorSource. A caller hands in a
 * volume as an SoImageDataAdapter through InputVolume, tunes the numeric and boolean parameters,
 * and can supply an arch as an SbStructuredQuadrilateralMesh through SetArchMesh. Results come
 * back from GetArchMesh, GetPanoramicVolume and GetPanoramicImage, each of which returns null when
 * the native side returns a null pointer and otherwise a managed wrapper obtained through
 * SoNetBase.GetInstance. Disposal hands the native object to PanObjectManager for scheduled
 * deletion, but only when this wrapper is marked to delete it and actually holds a handle.
 */
namespace IXLAVIK.ImageViz.Workflows
{
    #region namespaces

    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Diagnostics;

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

    /// <summary>IXLAVIK.ImageViz.Workflows.DentalPanoramicExtractor</summary>
    public class DentalPanoramicExtractor : IXLAVIK.Inventor.SoNetBase
    {
        #region Fields

        /// <summary>
        /// A single static delegate shared by every instance; DisposeInternal passes it to
        /// PanObjectManager.ScheduleDelete together with the native address.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = null;

        #endregion Fields

        #region Properties

        //------------
        // InputVolume_copied
        //------------
        public unsafe SoImageDataAdapter InputVolume
        {
            // Reads the input volume from native code on every access, so the result reflects
            // whatever the native object currently holds, not the last managed assignment.
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                global::SoImageDataAdapter* _retvalclass = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getInputVolume((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                // A null native pointer becomes a managed null, so no wrapper is ever built around
                // address zero.
                if (_retvalclass == null)
                {
                    return null;
                }
                SoImageDataAdapter retValobj = null;
                IntPtr unmngptr = new IntPtr(_retvalclass);
                // Maps the native address to a managed SoImageDataAdapter, which then exposes
                // GetSize, GetVoxelSize, GetOrigin, GetExtent and SaveToFile on that volume.
                retValobj = SoNetBase.GetInstance<SoImageDataAdapter>(unmngptr);
                return retValobj;
            }

            set
            {
                IntPtr _c_val;
                // The native address of the new volume is taken before the extractor's own handle
                // is read, and only that raw pointer crosses into native code.
                _c_val = SoNetBase.GetUnmanagedHandle(value);
                unsafe
                {
                    IntPtr unmanagedHandle = this.UnmanagedHandle;
                    ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setInputVolume((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), (global::SoImageDataAdapter*)_c_val.ToPointer());
                    // Keeps the managed volume reachable until after the native setter has
                    // returned, so the garbage collector cannot finalize it and release the native
                    // adapter while the setter is still using its pointer.
                    GC.KeepAlive(value);
                }
            } // end set
        } // end InputVolume property


        /// <summary>
        /// Subsampling factor.
        /// </summary>
        public unsafe uint SubsamplingFactor
        {
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // The value comes straight from native code; no default or range is applied here.
                uint retVal = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getSubsamplingFactor((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                return retVal;
            }

            set
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Passes the value unchecked, so 0 or any other uint reaches the native setter as
                // given.
                ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setSubsamplingFactor((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), value);
            } // end set
        } // end SubsamplingFactor property


        /// <summary>
        /// Enables automatic computation of the threshold.
        /// </summary>
        public unsafe bool AutoThreshold
        {
            // Marshals the bool as a single byte at the interop boundary; the setter's parameter
            // carries the same attribute so both directions agree on size.
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                bool _retval;
                bool retVal2;
                bool bool_retVal;

                IntPtr unmanagedHandle = this.UnmanagedHandle;
                bool_retVal = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getAutoThreshold((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                // The branch and the two temporaries leave the value unchanged: true from native
                // gives true, and false gives false.
                if (bool_retVal) 
                	_retval = true;
                else 
                	_retval = false;
                retVal2 = _retval;
                return retVal2;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Only the flag is sent; Threshold is stored through its own separate native
                // setter and is not touched here.
                ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setAutoThreshold((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), value);
            } // end set
        } // end AutoThreshold property


        /// <summary>
        /// Opaque threshold.
        /// </summary>
        public unsafe double Threshold
        {
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Returns the native threshold as a double with no conversion or rounding.
                double retVal = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getThreshold((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                return retVal;
            }

            set
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // No check is made here, so negative values, NaN or infinities are forwarded to
                // native code as they are.
                ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setThreshold((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), value);
            } // end set
        } // end Threshold property


        /// <summary>
        /// Extrusion up in mm - 0 to use full height.
        /// </summary>
        public unsafe double ExtrusionUp
        {
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // The value is in millimetres per the summary; the managed layer does not convert
                // units or test for the zero case.
                double retVal = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getExtrusionUp((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                return retVal;
            }

            set
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Like the other double setters, forwards any value, negatives included, without
                // validation.
                ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setExtrusionUp((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), value);
            } // end set
        } // end ExtrusionUp property


        /// <summary>
        /// Extrusion down in mm.
        /// </summary>
        public unsafe double ExtrusionDown
        {
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                double retVal = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getExtrusionDown((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                return retVal;
            }

            set
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Extrusion down is stored separately from extrusion up; setting one never changes
                // the other from this side.
                ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setExtrusionDown((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), value);
            } // end set
        } // end ExtrusionDown property


        /// <summary>
        /// Search length in mm - 0 to use full value.
        /// </summary>
        public unsafe double SearchLength
        {
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                double retVal = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getSearchLength((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                return retVal;
            }

            set
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Zero is passed through like any other value; its special meaning is handled only
                // by the native side.
                ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setSearchLength((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), value);
            } // end set
        } // end SearchLength property


        /// <summary>
        /// Transversal volume thickness in mm - 0 to use full value (not recommended).
        /// </summary>
        public unsafe double VolumeThickness
        {
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                double retVal = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getVolumeThickness((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                return retVal;
            }

            set
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // The managed side accepts any double, including the zero case the summary advises
                // against.
                ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setVolumeThickness((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), value);
            } // end set
        } // end VolumeThickness property


        /// <summary>
        /// Thickness for the Slab in Voxels.
        /// </summary>
        public unsafe uint SlabThickness
        {
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Measured in voxels, not millimetres, unlike the thickness and length properties
                // above.
                uint retVal = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getSlabThickness((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                return retVal;
            }

            set
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Because the type is uint, a negative count cannot be passed directly; an
                // unchecked cast of -1 would arrive as 4294967295.
                ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setSlabThickness((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), value);
            } // end set
        } // end SlabThickness property


        /// <summary>
        /// Sharpening factor.
        /// </summary>
        public unsafe double SharpeningFactor
        {
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                double retVal = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getSharpeningFactor((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
                return retVal;
            }

            set
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Forwards the sharpening factor unchanged with no range check.
                ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setSharpeningFactor((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), value);
            } // end set
        } // end SharpeningFactor property

        #endregion Properties

        #region C++ Destructor

        /// <summary>
        /// Disposes managed ressource associated with the object.
        /// </summary>
        /// <remarks>
        /// <b>Attention for developpers:</b> You should not use this method directly.
        /// </remarks>
        /// <param name="disposingManaged"><see cref="DisposeInternal"/>.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Does nothing native when the object is already disposed or when this wrapper does
            // not own the native extractor; in those cases only the base cleanup runs.
            if (!HasDispose && DeleteUnmanagedWhenDisposing)
            {
                // A zero handle means no native object was ever attached, so Trace.Fail reports it
                // instead of scheduling deletion of address zero.
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                {
                    IntPtr unBaseIntPtr = (IntPtr)UnmanagedHandleNoThrow;
                    // Deletion is queued through PanObjectManager rather than done inline, and
                    // disposingManaged tells it whether the call came from Dispose or from
                    // finalization.
                    PanObjectManager.ScheduleDelete(deleteDelegate, unBaseIntPtr, GetType(), disposingManaged);
                }
                else
                {
                    Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                } // end if
            } // end if
            // Runs on every path, including the zero-handle branch, so base cleanup is never
            // skipped.
            base.DisposeInternal(disposingManaged);
        } // end DisposeInternal()

        #endregion C++ Destructor

        #region C++ Constructor

        /// <summary>
        /// Adopts an existing native extractor: the base is told to defer field setup, the handle
        /// is stored first, and only then does InitializeManagedFields run, so it can already reach
        /// the native object.
        /// </summary>
        protected internal unsafe DentalPanoramicExtractor(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS)
        {
            // set ptr in case of failure in Create 
            SetUnmanagedHandle(new IntPtr(obj.ToPointer()));

            // end normal ctr code ----------------------------
            InitializeManagedFields();
        } // constructor (1)

        protected internal DentalPanoramicExtractor(ConstructorCommand c)
            : base(c)
        {
            // Constructor marker will skip the InitializeManagedFields deliberately to prevent 
            // any processing done by derived class constructor. 
            // The derived class must call base constructor with a ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS
            // at the end after all process done in derived class. 
            // and then call InitializeManagedFields.
        }

        #endregion C++ Constructor

        #region Public Methods

        //------------
        // GetArchMesh
        //------------
        /// <summary>
        /// Returns the arch curve.
        /// </summary>
        public unsafe SbStructuredQuadrilateralMesh GetArchMesh()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Asks native code for the current arch mesh; a null result comes back as null, not as
            // an empty mesh.
            global::SbStructuredQuadrilateralMesh* _retvalclass = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getArchMesh((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
            if (_retvalclass == null)
            {
                return null;
            }
            SbStructuredQuadrilateralMesh retValobj = null;
            IntPtr unmngptr = new IntPtr(_retvalclass);
            // Wraps the native mesh so callers can read GetNumCellsI and GetNumCellsJ or change
            // vertices with SetVertex.
            retValobj = SoNetBase.GetInstance<SbStructuredQuadrilateralMesh>(unmngptr);
            return retValobj;
        }


        //-------------------
        // GetPanoramicVolume
        //-------------------
        /// <summary>
        /// Returns the panoramic volume.
        /// </summary>
        public unsafe SoImageDataAdapter GetPanoramicVolume()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Returns the panoramic volume as an SoImageDataAdapter, so its size, voxel size and
            // extent can be queried, or it can be written out with SaveToFile.
            global::SoImageDataAdapter* _retvalclass = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getPanoramicVolume((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
            if (_retvalclass == null)
            {
                return null;
            }
            SoImageDataAdapter retValobj = null;
            IntPtr unmngptr = new IntPtr(_retvalclass);
            retValobj = SoNetBase.GetInstance<SoImageDataAdapter>(unmngptr);
            return retValobj;
        }


        //-------------------
        // GetPanoramicImage
        //-------------------
        /// <summary>
        /// Returns the panoramic reconstruction.
        /// </summary>
        public unsafe SoImageDataAdapter GetPanoramicImage()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Calls the native reconstruction getter, not the panoramic volume getter, so this
            // result and GetPanoramicVolume come from different native functions.
            global::SoImageDataAdapter* _retvalclass = ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_getPanoramicReconstruction((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer());
            if (_retvalclass == null)
            {
                return null;
            }
            SoImageDataAdapter retValobj = null;
            IntPtr unmngptr = new IntPtr(_retvalclass);
            retValobj = SoNetBase.GetInstance<SoImageDataAdapter>(unmngptr);
            return retValobj;
        }


        //------------
        // SetArchMesh
        //------------
        /// <summary>
        /// Sets the arch curve.
        /// </summary>
        public unsafe void SetArchMesh(SbStructuredQuadrilateralMesh archMesh)
        {
            IntPtr archMeshHandle;
            // Only the mesh's native address is passed. For example, a mesh built with 10 by 2
            // cells has 11 by 3 vertices, each placed beforehand with SetVertex.
            archMeshHandle = SoNetBase.GetUnmanagedHandle(archMesh);
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            ImageViz.ManagedInterface.Workflows.DentalPanoramicExtractorSource.DentalPanoramicExtractor_setArchMesh((global::DentalPanoramicExtractor*)unmanagedHandle.ToPointer(), (global::SbStructuredQuadrilateralMesh*)archMeshHandle.ToPointer());
            // Keeps the managed mesh alive until the native setter has finished, so its native
            // memory cannot be freed by finalization while the setter is still using its pointer.
            GC.KeepAlive(archMesh);
        }

        #endregion Public Methods

        #region Other Methods

        #endregion Other Methods

    } // end DentalPanoramicExtractor class
} // end namespace IXLAVIK.ImageViz.Workflows
