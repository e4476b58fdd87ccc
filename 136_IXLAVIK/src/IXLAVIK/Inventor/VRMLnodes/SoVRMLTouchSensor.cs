/*
 * Wraps a native VRML touch sensor as a SoVRMLNode subclass and also serves as the base of the geo
 * touch sensor wrapper. Eight fields (enabled, description, hitNormal_changed, hitPoint_changed,
 * hitTexCoord_changed, isActive, isOver and touchTime) are read through getters that throw after
 * disposal. Two static methods switch and query event delivery for the whole class through the
 * native layer, converting between bool and an int flag. The static constructor sets
 * classInitialized, runs SoNetBase's type initializer and the native static init, and both
 * constructors and the event methods check that flag first.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.Runtime.CompilerServices;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("See documentation for more details")]
    public partial class
        SoVRMLTouchSensor
        : SoVRMLNode
    {
        private SoSFBool m_isOver;
        private SoSFBool m_isActive;
        private static bool classInitialized = false;
        private SoSFTime m_touchTime;
        private SoSFVec2f m_hitTexCoord_changed;
        private SoSFString m_description;
        private SoSFBool m_enabled;
        private SoSFVec3f m_hitPoint_changed;
        private SoSFVec3f m_hitNormal_changed;

        public SoSFBool enabled
        {
            get
            {
                // Each getter checks HasDispose before returning its field, so reads after
                // disposal fail with ObjectDisposedException.
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_enabled;
            }
        }
        public SoSFString description
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_description;
            }
        }
        public SoSFVec3f hitNormal_changed
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_hitNormal_changed;
            }
        }
        public SoSFVec3f hitPoint_changed
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_hitPoint_changed;
            }
        }
        public SoSFVec2f hitTexCoord_changed
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_hitTexCoord_changed;
            }
        }
        public SoSFBool isActive
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_isActive;
            }
        }
        public SoSFBool isOver
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_isOver;
            }
        }
        public SoSFTime touchTime
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_touchTime;
            }
        }



        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoVRMLTouchSensor_staticInit();
        }

        /// <summary>
        /// Casts obj to the native touch sensor type and back, which keeps the address, stores it
        /// as the handle, then initializes managed fields.
        /// </summary>
        protected internal unsafe SoVRMLTouchSensor(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                global::SoVRMLTouchSensor* ptr = (global::SoVRMLTouchSensor*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Reached with success false only if the try threw; the object is disposed and the
                // exception continues.
                if (success == false) Dispose(true);
            }
        }

        /// <summary>
        /// The geo touch sensor's pointer constructor reaches this overload with Disable, so for
        /// that subclass the handle is set by the subclass, not here.
        /// </summary>
        protected internal SoVRMLTouchSensor(ConstructorCommand c)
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
        /// <summary>
        /// Switches event delivery for the class through the native layer; MarshalAs U1 marshals
        /// the bool as one byte.
        /// </summary>
        public static void EnableEvents([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool OnOffFlag)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            int on_flag;
            // Converts the flag to 1 or 0 for the native call; for example, true becomes 1.
            if (OnOffFlag == true)
                on_flag = 1;
            else
                on_flag = 0;
            global::Module1.SoVRMLTouchSensor_EnableEvents(on_flag);
        }
        static SoVRMLTouchSensor()
        {
            // Set first so NativeDerivedClassInit's check passes here and the checks in later
            // calls pass too.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run before the native static init.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsEventsEnabled()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            bool on_flag = false;
            // Any nonzero native result counts as enabled: 0 gives false, while 1 or any other
            // value gives true.
            if (global::Module1.SoVRMLTouchSensor_IsEventsEnabled() == 0)
                on_flag = false;
            else
                on_flag = true;
            return (on_flag);
        }
    }
}
