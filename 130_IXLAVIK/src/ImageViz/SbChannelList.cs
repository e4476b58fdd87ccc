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

    /// <summary>IXLAVIK.ImageViz.SbChannelList</summary>
    public class SbChannelList : IXLAVIK.Inventor.SoNetBase
    {
        #region Fields

        /// <summary>
        /// Passed to ScheduleDelete on dispose; it is never assigned in this class.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = null;

        #endregion Fields

        #region Properties
        /// <summary>
        /// Indexed by channel id with no managed bounds check; any range rule comes from the native
        /// getItem.
        /// </summary>
        public unsafe UInt32 this[uint channelId]
        {
            get  
            {
                IntPtr unmanagedHandle = this.UnmanagedHandle;
                // Passes channelId to the native call exactly as given.
                uint retVal = ImageViz.ManagedInterface.Workflows.SbChannelList.SbChannelList_getItem((global::SbChannelList*)unmanagedHandle.ToPointer(), channelId);
                return retVal;
            }

            
        } // end this property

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
            // Deletes the native list only when this wrapper owns it and has not already been
            // disposed.
            if (!HasDispose && DeleteUnmanagedWhenDisposing)
            {
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                {
                    IntPtr unBaseIntPtr = (IntPtr)UnmanagedHandleNoThrow;
                    // Deletion is deferred through the object manager rather than done directly.
                    PanObjectManager.ScheduleDelete(deleteDelegate, unBaseIntPtr, GetType(), disposingManaged);
                }
                else
                {
                    // A zero handle is reported through Trace.Fail and never scheduled for delete.
                    Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                } // end if
            } // end if
            base.DisposeInternal(disposingManaged);
        } // end DisposeInternal()

        #endregion C++ Destructor

        #region C++ Constructor
        /// <summary>
        /// Sets no handle; the subclass must complete the initialization.
        /// </summary>
        protected internal SbChannelList(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            // Constructor marker will skip the InitializeManagedFields deliberately to prevent 
            // any processing done by derived class constructor. 
            // The derived class must call base constructor with a ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS
            // at the end after all process done in derived class. 
            // and then call InitializeManagedFields.
        }

        /// <summary>
        /// Wraps an existing native list and does not dispose itself if initialization fails.
        /// </summary>
        protected internal unsafe SbChannelList(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.CONSTRUCTOR_CPLUSPLUS_DEFER_INITIALIZE_MANAGED_FIELDS)
        {
            // set ptr in case of failure in Create 
            SetUnmanagedHandle(new IntPtr(obj.ToPointer()));

            // end normal ctr code ----------------------------
            InitializeManagedFields();
        } // constructor (1)
        #endregion C++ Constructor


        #region Public Methods

        //--------------
        // getNumChannel
        //--------------
        /// <summary>
        /// Gets the number of channels.
        /// </summary>
        public unsafe uint GetNumChannel()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Valid indices for the indexer are expected to fall below this count.
            uint retVal = ImageViz.ManagedInterface.Workflows.SbChannelList.SbChannelList_getNumChannel((global::SbChannelList*)unmanagedHandle.ToPointer());
            return retVal;
        }


        #endregion Public Methods

        #region Other Methods

        #endregion Other Methods

    } // end SbChannelList class
} // end namespace IXLAVIK.ImageViz
