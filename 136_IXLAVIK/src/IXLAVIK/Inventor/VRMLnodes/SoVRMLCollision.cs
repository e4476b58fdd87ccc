/*
 * Wraps a native node derived from SoVRMLGroup and exposes collide, enabled, proxy, collideTime
 * and isActive through getters that check for disposal. The static constructor sets this type's
 * flag, makes sure SoNetBase is initialized and calls Module1.dsqa. Both constructors check the
 * flag, and the pointer form stores the native address before building field wrappers and disposes
 * the object if either step throws.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoVRMLCollision : SoVRMLGroup
    {
        private SoSFTime m_collideTime;
        private SoSFBool m_isActive;
        /// <summary>
        /// This type's own initialization flag, independent of SoVRMLGroup's because it is private
        /// static.
        /// </summary>
        private static bool classInitialized;
        private SoSFBool m_collide;
        private SoSFBool m_enabled;
        private SoSFNode m_proxy;

        /// <summary>
        /// Each of the five getters throws ObjectDisposedException once HasDispose is true and
        /// otherwise returns its stored wrapper.
        /// </summary>
        public SoSFBool collide
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_collide;
            }
        }

        public SoSFBool enabled
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_enabled;
            }
        }

        public SoSFNode proxy
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_proxy;
            }
        }

        /// <summary>
        /// The only SoSFTime wrapper on this node; proxy is the only SoSFNode.
        /// </summary>
        public SoSFTime collideTime
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_collideTime;
            }
        }

        public SoSFBool isActive
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_isActive;
            }
        }

        /// <summary>
        /// Guard, then Module1.dsqa; the static constructor calls it after setting the flag.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.dsqa();
        }

        /// <summary>
        /// Binds an existing native object; the flag check comes first, so an uninitialized type
        /// never gets a handle stored.
        /// </summary>
        protected internal unsafe SoVRMLCollision(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                    global::SoVRMLCollision* objPtr = (global::SoVRMLCollision*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    // The handle is stored before InitializeManagedFields, so field lookups
                    // through UnmanagedHandle reach the object at obj.
                    this.SetUnmanagedHandle(ptr, true);
                    this.InitializeManagedFields();
                    allocationSucceeded = true;
                }
                finally
                {
                    // allocationSucceeded is false if any step above threw, so the object is
                    // disposed before the exception propagates.
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Forwards c to SoVRMLGroup and only checks that type initialization happened.
        /// </summary>
        protected internal SoVRMLCollision(ConstructorCommand c) : base(c)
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
        /// Flag, then SoNetBase's initializer through RunClassConstructor, then Module1.dsqa.
        /// </summary>
        static SoVRMLCollision()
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
