/*
 * Wraps a native visibility sensor node as a SoVRMLNode subclass with center, size and enabled
 * fields, read through getters that throw after disposal. Two static methods turn class-wide event
 * delivery on or off and read it back through the native layer, mapping bool to a 1 or 0 int and
 * back. The static constructor sets classInitialized, runs SoNetBase's static constructor and the
 * native static init, and the constructors and static methods check that flag.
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
        SoVRMLVisibilitySensor
        : SoVRMLNode
    {
        private SoSFBool m_enabled;
        private static bool classInitialized = false;
        private SoSFVec3f m_center;
        private SoSFVec3f m_size;

        public SoSFVec3f center
        {
            get
            {
                // Throws ObjectDisposedException after disposal instead of returning the field.
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_center;
            }
        }
        public SoSFVec3f size
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_size;
            }
        }
        public SoSFBool enabled
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_enabled;
            }
        }



        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoVRMLVisibilitySensor_staticInit();
        }

        /// <summary>
        /// Adopts obj as the handle on a base constructed with Disable, then initializes managed
        /// fields; failure disposes the object.
        /// </summary>
        protected internal unsafe SoVRMLVisibilitySensor(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                global::SoVRMLVisibilitySensor* ptr = (global::SoVRMLVisibilitySensor*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Disposes the partly built object only when a step in the try threw.
                if (success == false) Dispose(true);
            }
        }

        /// <summary>
        /// Only verifies type initialization; c goes to SoVRMLNode unchanged.
        /// </summary>
        protected internal SoVRMLVisibilitySensor(ConstructorCommand c)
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
        /// Passes true as 1 and false as 0 to the native call; the bool parameter is marshaled as
        /// one byte.
        /// </summary>
        public static void EnableEvents([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool OnOffFlag)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            int on_flag;
            if (OnOffFlag == true)
                on_flag = 1;
            else
                on_flag = 0;
            global::Module1.SoVRMLVisibilitySensor_EnableEvents(on_flag);
        }
        static SoVRMLVisibilitySensor()
        {
            // Set before NativeDerivedClassInit, which throws if the flag is still false.
            classInitialized = true;
            // Forces SoNetBase's type initializer to run before the native static init.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsEventsEnabled()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            bool on_flag = false;
            // Zero means disabled; any other native value, such as 1, returns true.
            if (global::Module1.SoVRMLVisibilitySensor_IsEventsEnabled() == 0)
                on_flag = false;
            else
                on_flag = true;
            return (on_flag);
        }
    }
}
