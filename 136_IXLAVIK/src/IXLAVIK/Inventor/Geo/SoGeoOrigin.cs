namespace IXLAVIK.Inventor.Geo
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

    #region SoGeoOrigin class

    /// <summary>
    /// A geographical origin or reference point.
    /// </summary>
    public partial class SoGeoOrigin : SoNode
    {
        /// <summary>
        /// Fields are built by InitializeManagedFields on the wrapping path, and each accessor
        /// throws once the node is disposed.
        /// </summary>
        private SoSFBool m_rotateYUp;
        private static bool classInitialized;
        private SoSFVec3d m_geoCoords;
        /// <summary>
        /// Multi-valued string field, so the system description can span several entries.
        /// </summary>
        private SoMFString m_geoSystem;

        /// <summary>
        /// Coordinates of the origin in double precision.
        /// </summary>
        public SoSFVec3d geoCoords 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_geoCoords;
            }
        }

        /// <summary>
        /// Geographic system (projection) description.
        /// </summary>
        public SoMFString geoSystem 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_geoSystem;
            }
        }

        /// <summary>
        /// Whether the local frame is rotated so that the Y axis points up.
        /// </summary>
        public SoSFBool rotateYUp 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_rotateYUp;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Native registration of the geo origin class; it needs classInitialized already set.
            Module1.bxxs();
        }

        protected internal SoGeoOrigin(ConstructorCommand c)
            : base(c)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Takes over an existing native geo origin node as its owner and builds the field
        /// wrappers.
        /// </summary>
        protected internal unsafe SoGeoOrigin(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.PLEASE_FOLLOW_INSTANCIABLE_PATTERN)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoGeoOrigin* native = (global::SoGeoOrigin*)obj.ToPointer();
                System.IntPtr tmpUnmanagedPtr = new System.IntPtr(native);
                SetUnmanagedHandle(tmpUnmanagedPtr, true);
                this.InitializeManagedFields();
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Same order as the other nodes: set the flag, run the SoNetBase static constructor, then
        /// register natively.
        /// </summary>
        static SoGeoOrigin()
        {
            // mark as being called for whatever unmanaged class use
            classInitialized = true;
            // Make sure my base initClass has been called somewhere
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // mark class as complete to help safe runtime environement
            NativeDerivedClassInit();
        }

    }
    #endregion
}
