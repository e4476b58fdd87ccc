/*
 * Wraps a native geo viewpoint node as a subclass of the viewpoint wrapper. It exposes five extra
 * fields (geoOrigin, geoSystem, headlight, navType and speedFactor) through getters that throw
 * once the object is disposed. Type initialization sets classInitialized, triggers SoNetBase's
 * static constructor and registers the native class, and the two constructors then require that
 * flag.
 */
namespace IXLAVIK.Inventor.Geo
{
using System;
using System.Runtime.CompilerServices;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.VRMLnodes;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("See documentation for more details")]
    public partial class
        SoVRMLGeoViewpoint
        : SoVRMLViewpoint
    {
        private SoMFString m_navType;
        private SoSFFloat m_speedFactor;
        private static bool classInitialized = false;
        private SoSFNode m_geoOrigin;
        private SoMFString m_geoSystem;
        private SoSFBool m_headlight;

        public SoSFNode geoOrigin
        {
            get
            {
                // Disposal is tested on each read, so no field escapes a disposed wrapper.
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_geoOrigin;
            }
        }
        public SoMFString geoSystem
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_geoSystem;
            }
        }
        public SoSFBool headlight
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_headlight;
            }
        }
        public SoMFString navType
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_navType;
            }
        }
        public SoSFFloat speedFactor
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_speedFactor;
            }
        }


        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            // Native registration runs only from the static constructor, after the flag check
            // above has passed.
            global::Module1.SoVRMLGeoViewpoint_staticInit();
        }

        /// <summary>
        /// The base is built with ConstructorCommand.Disable, and this constructor then attaches
        /// obj as the unmanaged handle and sets up the managed fields.
        /// </summary>
        protected internal unsafe SoVRMLGeoViewpoint(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                global::SoVRMLGeoViewpoint* ptr = (global::SoVRMLGeoViewpoint*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Dispose(true) runs only when an exception left success false; a completed
                // constructor skips it.
                if (success == false) Dispose(true);
            }
        }

        /// <summary>
        /// Forwards c unchanged to the base constructor and only confirms the type was initialized.
        /// </summary>
        protected internal SoVRMLGeoViewpoint(ConstructorCommand c)
            : base(c)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                success = true;
            }
            finally
            {
                if (success == false) Dispose(true);
            }
        }

        static SoVRMLGeoViewpoint()
        {
            // The flag must be true before NativeDerivedClassInit, which checks it and would
            // otherwise throw, and a throwing static constructor leaves the type unusable with
            // TypeInitializationException.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }
}
