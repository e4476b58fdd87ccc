namespace IXLAVIK.ImageViz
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

    /// <summary>IXLAVIK.ImageViz.SbDiscreteLineProfile</summary>
    public class SbDiscreteLineProfile : IXLAVIK.Inventor.SoNetBase
    {
        #region Fields

        /// <summary>
        /// Used when scheduling the native delete; it is not assigned here.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = null;

        #endregion Fields

        #region Properties
        public unsafe UInt64 Length
        {
            get
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Number of samples in the profile; Values uses it as the array length.
                ulong retVal = ImageViz.ManagedInterface.Workflows.SbDiscreteLineProfile.SbDiscreteLineProfile_getLength((global::SbDiscreteLineProfile*)unmanagedHandle.ToPointer());
                return retVal;
            }

            
        } // end Length property


        /// <summary>
        /// The native length is 64-bit but is cast to long for the array factory; a length above
        /// long.MaxValue would wrap to a negative count.
        /// </summary>
        public unsafe SbNativeArray<double> Values
        {
            get
            {
                UInt64 unCpy;
                SbNativeArray<double> _rs;
                double* _rv;
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Returns a raw pointer into the native profile's storage.
                _rv = ImageViz.ManagedInterface.Workflows.SbDiscreteLineProfile.SbDiscreteLineProfile_getValues((global::SbDiscreteLineProfile*)unmanagedHandle.ToPointer());
                unCpy = Length;
                // The false flag is passed to the factory; the resulting array views native
                // memory, so it should not be used after the profile is disposed.
                _rs = SbNativeArrayFactory<double>.CreateInstance(_rv, (long)unCpy, false);

                return _rs;
            }

            
        } // end Values property


        public unsafe SbVec4i32 FirstPosition
        {
            get
            {
                SbVec4i32 retVal;
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Reads 16 bytes, four 32-bit integers, from the native position into a managed
                // SbVec4i32.
                retVal = SbUtils.Marshall<SbVec4i32>((IntPtr)ImageViz.ManagedInterface.Workflows.SbDiscreteLineProfile.SbDiscreteLineProfile_getFirstPosition((global::SbDiscreteLineProfile*)unmanagedHandle.ToPointer()), 16);
                return retVal;
            }

            
        } // end FirstPosition property


        public unsafe SbVec4i32 LastPosition
        {
            get
            {
                SbVec4i32 retVal;
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Same 16-byte read as FirstPosition, done for the last sample.
                retVal = SbUtils.Marshall<SbVec4i32>((IntPtr)ImageViz.ManagedInterface.Workflows.SbDiscreteLineProfile.SbDiscreteLineProfile_getLastPosition((global::SbDiscreteLineProfile*)unmanagedHandle.ToPointer()), 16);
                return retVal;
            }

            
        } // end LastPosition property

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
            // Releases the native profile only when this wrapper owns it and has not already been
            // disposed.
            if (!HasDispose && DeleteUnmanagedWhenDisposing)
            {
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                {
                    IntPtr unBaseIntPtr = (IntPtr)UnmanagedHandleNoThrow;
                    // Deletion is scheduled through the object manager with this type.
                    PanObjectManager.ScheduleDelete(deleteDelegate, unBaseIntPtr, GetType(), disposingManaged);
                }
                else
                {
                    // A never-attached wrapper is reported through Trace.Fail instead of being
                    // deleted.
                    Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                } // end if
            } // end if
            base.DisposeInternal(disposingManaged);
        } // end DisposeInternal()

        #endregion C++ Destructor

        #region C++ Constructor
        /// <summary>
        /// Sets no handle; the subclass finishes the setup.
        /// </summary>
        protected internal SbDiscreteLineProfile(ConstructorCommand c)
            : base(c)
        {
            // Constructor marker will skip the InitializeManagedFields deliberately to prevent 
            // any processing done by derived class constructor. 
            // The derived class must call base constructor with a ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS
            // at the end after all process done in derived class. 
            // and then call InitializeManagedFields.
        }

        /// <summary>
        /// Wraps an existing profile and does not dispose itself if initialization fails.
        /// </summary>
        protected internal unsafe SbDiscreteLineProfile(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS)
        {
            // set ptr in case of failure in Create 
            SetUnmanagedHandle(new IntPtr(obj.ToPointer()));

            // end normal ctr code ----------------------------
            InitializeManagedFields();
        } // constructor (1)
        #endregion C++ Constructor


    } // end SbDiscreteLineProfile class
} // end namespace IXLAVIK.ImageViz
