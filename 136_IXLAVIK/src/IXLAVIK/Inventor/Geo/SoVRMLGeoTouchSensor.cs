/*
 * Wraps a native geo touch sensor as a managed subclass of the touch-sensor wrapper, adding four
 * geo fields exposed through properties that check for disposal. The static constructor sets
 * classInitialized, runs SoNetBase's type initializer and then the native static init, and every
 * constructor checks that flag. The pointer constructor adopts an existing native object and
 * disposes itself if any step throws.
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
        SoVRMLGeoTouchSensor
        : SoVRMLTouchSensor
    {
        private SoMFString m_hitGeoCoordString_changed;
        private static bool classInitialized = false;
        private SoSFVec3f m_hitGeoCoord_changed;
        private SoSFNode m_geoOrigin;
        private SoMFString m_geoSystem;

        public SoSFNode geoOrigin
        {
            get
            {
                // Every getter checks this first, so a disposed wrapper throws instead of handing
                // out its field.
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
        public SoSFVec3f hitGeoCoord_changed
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_hitGeoCoord_changed;
            }
        }
        public SoMFString hitGeoCoordString_changed
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_hitGeoCoordString_changed;
            }
        }


        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoVRMLGeoTouchSensor_staticInit();
        }

        /// <summary>
        /// Adopts the native object at obj: the cast to the native type and back gives the same
        /// address, which becomes the handle before the managed fields are initialized.
        /// </summary>
        protected internal unsafe SoVRMLGeoTouchSensor(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                global::SoVRMLGeoTouchSensor* ptr = (global::SoVRMLGeoTouchSensor*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // If anything above throws, success is still false, so the partly built wrapper is
                // disposed here while the exception keeps propagating.
                if (success == false) Dispose(true);
            }
        }

        protected internal SoVRMLGeoTouchSensor(ConstructorCommand c)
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

        static SoVRMLGeoTouchSensor()
        {
            // Set before NativeDerivedClassInit runs, because that method throws while the flag is
            // false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run now, ahead of the native class
            // registration.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }
}
