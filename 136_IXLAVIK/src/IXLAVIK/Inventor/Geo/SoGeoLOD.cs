/*
 * Exposes a native level-of-detail group for geographic tiles as managed field wrappers: a range,
 * a double-precision center, a geographic system description, and five URL strings (one root and
 * four children). Each property getter throws ObjectDisposedException once the node is disposed
 * and otherwise returns the stored wrapper. The static constructor sets classInitialized, forces
 * SoNetBase's static constructor to run, and then calls NativeDerivedClassInit. Both instance
 * constructors check that flag and call Dispose(true) on the half-built object if any step throws.
 */
namespace IXLAVIK.Inventor.Geo
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

    #region SoGeoLOD class

    /// <summary>
    /// Level-of-detail group node for tiled geographic data.
    /// </summary>
    public partial class SoGeoLOD : SoGroup
    {
        private SoSFFloat m_range;
        private SoSFString m_rootUrl;
        /// <summary>
        /// Set as the first step of the static constructor. Both instance constructors and
        /// NativeDerivedClassInit throw if they find it still false.
        /// </summary>
        private static bool classInitialized;
        private SoSFVec3d m_center;
        private SoSFString m_child4Url;
        private SoSFString m_child1Url;
        private SoMFString m_geoSystem;
        private SoSFString m_child3Url;
        private SoSFString m_child2Url;

        /// <summary>
        /// Geographic system description.
        /// </summary>
        public SoMFString geoSystem 
        {
            get
            {
                // The disposal check runs before the wrapper is handed out, so a caller holding a
                // disposed node gets an exception instead of the stored field object. The same
                // guard is repeated in every getter of this class.
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_geoSystem;
            }
        }
        
        /// <summary>
        /// Child1 node - URL string.
        /// </summary>
        public SoSFString child1Url 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_child1Url;
            }
        }

        /// <summary>
        /// Child2 node - URL string.
        /// </summary>
        public SoSFString child2Url 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_child2Url;
            }
        }

        /// <summary>
        /// Child3 node - URL string.
        /// </summary>
        public SoSFString child3Url 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_child3Url;
            }
        }

        /// <summary>
        /// Child4 node - URL string.
        /// </summary>
        public SoSFString child4Url 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_child4Url;
            }
        }

        /// <summary>
        /// Root node - URL string.
        /// </summary>
        public SoSFString rootUrl 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_rootUrl;
            }
        }

        /// <summary>
        /// Range used to switch between levels of detail.
        /// </summary>
        public SoSFFloat range 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_range;
            }
        }

        /// <summary>
        /// Center coordinate for LOD distance querying.
        /// </summary>
        public SoSFVec3d center 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_center;
            }
        }
        
        /// <summary>
        /// Called only from the static constructor, after classInitialized has been set, so its
        /// guard passes there. It then calls Module1.bxtr.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.bxtr();
        }

        /// <summary>
        /// Adopts an existing native object: the address in obj becomes this node's unmanaged
        /// handle, and only then are the managed fields initialized. The c argument is not used,
        /// and the base constructor receives PLEASE_FOLLOW_INSTANCIABLE_PATTERN instead.
        /// </summary>
        protected internal unsafe SoGeoLOD(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.PLEASE_FOLLOW_INSTANCIABLE_PATTERN)
        {
            // Stays false until every step below has finished, so the finally block can tell an
            // exception from a normal exit.
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Casting to the native type and wrapping it again yields the same address that
                // came in as obj. That address is what gets stored as the handle.
                global::SoGeoLOD* native = (global::SoGeoLOD*)obj.ToPointer();
                System.IntPtr tmpUnmanagedPtr = new System.IntPtr(native);
                SetUnmanagedHandle(tmpUnmanagedPtr, true);
                this.InitializeManagedFields();
                ctorSuccessful = true;
            }
            finally
            {
                // An exception from any step above leaves the flag false, so Dispose(true) runs
                // before the exception continues to the caller.
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Passes c straight to the base constructor and only checks the static-initialization
        /// flag. This path sets no handle and initializes no fields.
        /// </summary>
        protected internal SoGeoLOD(ConstructorCommand c)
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
        /// Order matters here: the flag must be true before NativeDerivedClassInit runs, or its
        /// guard throws. SoNetBase's static constructor is forced to run in between.
        /// </summary>
        static SoGeoLOD()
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
