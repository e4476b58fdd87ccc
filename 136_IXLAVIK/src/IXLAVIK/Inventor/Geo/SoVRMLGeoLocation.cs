/*
 * Wraps a native node derived from SoVRMLGroup and exposes geoOrigin, geoCoords and geoSystem
 * through getters that check for disposal. The static constructor sets the type's flag, makes sure
 * SoNetBase is initialized and calls Module1.duju. The constructors then check that flag, and the
 * pointer form binds the native address before building field wrappers and disposes itself on
 * failure.
 */
namespace IXLAVIK.Inventor.Geo
{
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.VRMLnodes;

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoVRMLGeoLocation : SoVRMLGroup
    {
        private SoMFString m_geoSystem;
        /// <summary>
        /// This type's own initialization flag, independent of SoVRMLGroup's because it is private
        /// static.
        /// </summary>
        private static bool classInitialized;
        private SoSFNode m_geoOrigin;
        private SoSFVec3d m_geoCoords;

        /// <summary>
        /// After disposal this throws instead of returning m_geoOrigin; geoCoords and geoSystem
        /// behave the same.
        /// </summary>
        public SoSFNode geoOrigin
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_geoOrigin;
            }
        }

        public SoSFVec3d geoCoords
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_geoCoords;
            }
        }

        public SoMFString geoSystem
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_geoSystem;
            }
        }

        /// <summary>
        /// Guard, then Module1.duju; the static constructor calls it after setting
        /// classInitialized.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.duju();
        }

        /// <summary>
        /// Checks the flag, stores obj as the handle, then runs InitializeManagedFields; any throw
        /// leaves allocationSucceeded false and triggers disposal.
        /// </summary>
        protected internal unsafe SoVRMLGeoLocation(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            unchecked
            {
                bool allocationSucceeded = false;
                try
                {
                    if (!classInitialized)
                    {
                        throw new Exception("Unexpected behavior of static constructors.");
                    }
                    IntPtr ptr;
                    global::SoVRMLGeoLocation* objPtr = (global::SoVRMLGeoLocation*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    this.SetUnmanagedHandle(ptr, true);
                    this.InitializeManagedFields();
                    allocationSucceeded = true;
                }
                finally
                {
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards c to SoVRMLGroup and only confirms that type initialization happened.
        /// </summary>
        protected internal SoVRMLGeoLocation(ConstructorCommand c) : base(c)
        {
            unchecked
            {
                bool allocationSucceeded = false;
                try
                {
                    if (!classInitialized)
                    {
                        throw new Exception("Unexpected behavior of static constructors.");
                    }
                    allocationSucceeded = true;
                }
                finally
                {
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Order: flag, SoNetBase's initializer, then the native per-class call.
        /// </summary>
        static SoVRMLGeoLocation()
        {
            unchecked
            {
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
        }
    }
}
