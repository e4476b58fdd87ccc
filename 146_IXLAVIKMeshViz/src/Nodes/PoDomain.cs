using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
namespace IXLAVIK.MeshViz.Nodes
{
    public partial class PoDomain : PoNode
    {
        public enum TransformTypes
        {
            TRANSFORM_01 = 0,
            SCALE_X_FIXED = 1,
            SCALE_Y_FIXED = 2,
            SCALE_Z_FIXED = 3,
            SCALE_MAX_XYZ_FIXED = 4,
        }

        public enum BoundingBoxTypes
        {
            AS_IS = 0,
            MIN_BOUNDING_CUBE = 1,
            MAX_BOUNDED_CUBE = 2,
        }

        /// <summary>
        /// Backing store for transformType; the getter refuses access once the node is disposed.
        /// </summary>
        private SoSFEnum<TransformTypes> m_transformType;

        private static bool classInitialized;

        private SoSFVec3f m_min;

        private SoSFVec3f m_max;

        #region Fields

        public SoSFVec3f min
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_min;
            }
        }

        public SoSFVec3f max
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_max;
            }
        }

        public SoSFEnum<TransformTypes> transformType
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_transformType;
            }
        }

        #endregion

        #region Initialization
        private static void NativeDerivedClassInit()
        {
            // Only reachable out of order if the static constructor did not set the flag first;
            // the native class registration depends on that order.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoDomain__nativeInitClass();
        }

        /// <summary>
        /// Constructor used by derived wrappers; if the class-initialized check throws, the finally
        /// block disposes the half-built object.
        /// </summary>
        protected internal PoDomain(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Wraps an existing native node: the handle is attached first and the managed field
        /// wrappers are built only after it, since they refer to that handle.
        /// </summary>
        protected internal unsafe PoDomain(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(ConstructorCommand.MANAGED_FROM_UNMANAGED)
        {
            bool flag = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr((void*)obj), true);
                // Must follow SetUnmanagedHandle; the fields are built from the native node just
                // attached.
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // The flag is still false only when something above threw, so the partially built
                // wrapper is released before the exception propagates.
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }
        #endregion

        /// <summary>
        /// Shorthand that keeps the bounding box exactly as given (AS_IS).
        /// </summary>
        public void SetValues(IXLAVIK.Inventor.SbVec3f min, IXLAVIK.Inventor.SbVec3f max)
        {
            SetValues(min, max, BoundingBoxTypes.AS_IS);
        }

        /// <summary>
        /// 2D shorthand that keeps the bounding box exactly as given (AS_IS).
        /// </summary>
        public void SetValues(IXLAVIK.Inventor.SbVec2f min, IXLAVIK.Inventor.SbVec2f max)
        {
            SetValues(min, max, BoundingBoxTypes.AS_IS);
        }

        /// <summary>
        /// Sets the flag before anything else so the guard in NativeDerivedClassInit and in the
        /// constructors passes; the native class is registered only after the base SoNetBase static
        /// constructor has been forced to run.
        /// </summary>
        static PoDomain()
        {
            classInitialized = true;
            // Forces the SoNetBase static constructor to run first, so the base wrapper is set up
            // before this class registers with the native layer.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Gets the transform node for the domain.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoTransform GetTransform()
        {
            IntPtr tmpThisObject = UnmanagedHandle;
            {
                SoTransform* tmpRetVal;
                // The native call may return null; in that case null is returned with no managed
                // wrapper created.
                tmpRetVal = NativeMethods.PoDomain_GetTransform(tmpThisObject.ToPointer());
                if (tmpRetVal == null)
                {
                    // Keeps this node reachable until the native call has returned, so its handle
                    // is not released while it is still in use.
                    GC.KeepAlive(this);
                    return null;
                }
                IXLAVIK.Inventor.SoNetBase retTmp;
                // Looks up or creates the managed wrapper for the returned native transform.
                retTmp = IXLAVIK.Runtime.SoNetBasePrivate.GetManagedInstance(tmpRetVal, typeof(IXLAVIK.Inventor.Nodes.SoTransform));
                GC.KeepAlive(this);
                return (IXLAVIK.Inventor.Nodes.SoTransform)retTmp;
            }
        }

        /// <summary>
        /// Gets the matrix transform node for the domain.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoMatrixTransform GetMatrixTransform()
        {
            IntPtr tmpThisObject = UnmanagedHandle;
            {
                SoMatrixTransform* tmpRetVal;
                // The native call may return null; in that case null is returned with no managed
                // wrapper created.
                tmpRetVal = NativeMethods.PoDomain_GetMatrixTransform(tmpThisObject.ToPointer());
                if (tmpRetVal == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                IXLAVIK.Inventor.SoNetBase retTmp;
                retTmp = IXLAVIK.Runtime.SoNetBasePrivate.GetManagedInstance(tmpRetVal, typeof(IXLAVIK.Inventor.Nodes.SoMatrixTransform));
                GC.KeepAlive(this);
                return (IXLAVIK.Inventor.Nodes.SoMatrixTransform)retTmp;
            }
        }
    }
}
