/*
 * Wraps a native VRML viewpoint node as a SoVRMLNode subclass and is the base of the geo viewpoint
 * wrapper. Nine fields covering placement (position, orientation, centerOfRotation), view
 * (fieldOfView, jump, description) and binding (set_bind, bindTime, isBound) are read through
 * getters that throw once the wrapper is disposed. The static constructor sets classInitialized,
 * runs SoNetBase's type initializer and then the native static init, and both constructors check
 * the flag before doing anything else.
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
        SoVRMLViewpoint
        : SoVRMLNode
    {
        private SoSFBool m_set_bind;
        private SoSFVec3f m_centerOfRotation;
        private SoSFTime m_bindTime;
        private static bool classInitialized = false;
        private SoSFBool m_isBound;
        private SoSFRotation m_orientation;
        private SoSFVec3f m_position;
        private SoSFFloat m_fieldOfView;
        private SoSFBool m_jump;
        private SoSFString m_description;

        public SoSFVec3f position
        {
            get
            {
                // Disposal is checked on every property read, so any field access after Dispose
                // throws ObjectDisposedException.
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_position;
            }
        }
        public SoSFRotation orientation
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_orientation;
            }
        }
        public SoSFFloat fieldOfView
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_fieldOfView;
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
        public SoSFBool jump
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_jump;
            }
        }
        public SoSFVec3f centerOfRotation
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_centerOfRotation;
            }
        }
        public SoSFBool set_bind
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_set_bind;
            }
        }
        public SoSFTime bindTime
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_bindTime;
            }
        }
        public SoSFBool isBound
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_isBound;
            }
        }


        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            // Called only from the static constructor, after classInitialized is already true.
            global::Module1.SoVRMLViewpoint_staticInit();
        }

        /// <summary>
        /// Attaches an existing native viewpoint: the base gets ConstructorCommand.Disable, obj's
        /// address becomes the unmanaged handle, and the managed fields are then initialized.
        /// </summary>
        protected internal unsafe SoVRMLViewpoint(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                global::SoVRMLViewpoint* ptr = (global::SoVRMLViewpoint*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // success becomes true only as the try's last step, so this disposes exactly when
                // an earlier step threw; the exception still propagates.
                if (success == false) Dispose(true);
            }
        }

        /// <summary>
        /// The geo viewpoint's pointer constructor reaches this overload with
        /// ConstructorCommand.Disable, which is then passed on to SoVRMLNode.
        /// </summary>
        protected internal SoVRMLViewpoint(ConstructorCommand c)
            : base(c)
        {
            bool success = false;
            try
            {
                // C# runs the static constructor before any instance constructor, so this check
                // normally passes.
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                success = true;
            }
            finally
            {
                if (success == false) Dispose(true);
            }
        }

        static SoVRMLViewpoint()
        {
            // Has to precede NativeDerivedClassInit, whose check would otherwise throw inside the
            // type initializer.
            classInitialized = true;
            // Forces SoNetBase's static constructor to finish before the native class is
            // registered.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }
}
