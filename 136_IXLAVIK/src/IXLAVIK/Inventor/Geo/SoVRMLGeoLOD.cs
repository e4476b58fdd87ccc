/*
 * Wraps a native node derived from SoVRMLParent and exposes ten field wrappers (center, range,
 * geoOrigin, rootNode, rootUrl, child1Url to child4Url and geoSystem) through getters that check
 * for disposal. Construction runs in a fixed order. The static constructor marks the type
 * initialized, makes sure SoNetBase's type initializer has run, and calls Module1.duhi. Instance
 * constructors then check that mark, and the pointer constructor binds the native address and runs
 * InitializeManagedFields, disposing the object if any step throws.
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
    public partial class SoVRMLGeoLOD : SoVRMLParent
    {
        /// <summary>
        /// Backing wrappers for the ten public properties; each getter returns its field as stored,
        /// with no copy or conversion.
        /// </summary>
        private SoSFVec3d m_center;
        private SoSFFloat m_range;
        private SoSFNode m_geoOrigin;
        /// <summary>
        /// Private static, so this type's flag is independent of SoVRMLParent's; the static
        /// constructor sets it before calling NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized;
        private SoMFNode m_rootNode;
        private SoMFString m_rootUrl;
        private SoMFString m_child1Url;
        private SoMFString m_geoSystem;
        private SoMFString m_child2Url;
        private SoMFString m_child4Url;
        private SoMFString m_child3Url;

        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is true; the other nine getters follow
        /// the same rule.
        /// </summary>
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

        public SoMFString child1Url
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_child1Url;
            }
        }

        public SoMFString child2Url
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_child2Url;
            }
        }

        public SoMFString child3Url
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_child3Url;
            }
        }

        public SoMFString child4Url
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_child4Url;
            }
        }

        public SoMFString rootUrl
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_rootUrl;
            }
        }

        public SoSFFloat range
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_range;
            }
        }

        public SoSFVec3d center
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_center;
            }
        }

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

        public SoMFNode rootNode
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_rootNode;
            }
        }

        /// <summary>
        /// Reached only with classInitialized true, so Module1.duhi never runs before this type's
        /// static constructor has begun and SoNetBase's initializer has run.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.duhi();
        }

        /// <summary>
        /// Binds an existing native object: ConstructorCommand.Disable goes to the base instead of
        /// c, obj becomes the handle, and the field wrappers are built afterwards.
        /// </summary>
        protected internal unsafe SoVRMLGeoLOD(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                    global::SoVRMLGeoLOD* objPtr = (global::SoVRMLGeoLOD*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    // Stored before InitializeManagedFields so that any field lookup it does
                    // through UnmanagedHandle reaches the object at obj.
                    this.SetUnmanagedHandle(ptr, true);
                    this.InitializeManagedFields();
                    allocationSucceeded = true;
                }
                finally
                {
                    // allocationSucceeded is still false if the flag check, handle binding or
                    // field setup threw, so the object is disposed before the exception leaves,
                    // since the caller never receives it.
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Passes c to SoVRMLParent unchanged and only verifies that the static constructor has
        /// run.
        /// </summary>
        protected internal SoVRMLGeoLOD(ConstructorCommand c) : base(c)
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
        /// Setting the flag first lets NativeDerivedClassInit's guard pass; RunClassConstructor
        /// runs SoNetBase's static constructor only if it has not already run.
        /// </summary>
        static SoVRMLGeoLOD()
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
