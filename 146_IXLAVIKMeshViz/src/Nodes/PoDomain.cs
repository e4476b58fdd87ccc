/*
 * Wraps a native domain node that holds a box as min and max vectors, plus a transform type.
 * SetValues takes 2D or 3D corners. Through FitToCube it can reshape the box into a cube centred
 * on the original, then writes the result into the min and max fields. The handle constructor
 * creates those fields along with transformType. GetTransform and GetMatrixTransform ask the
 * native node for a transform and either wrap the returned pointer or return null. The static
 * constructor initialises the native class once.
 */
namespace IXLAVIK.MeshViz.Nodes
{
using System;
using IXLAVIK;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
    public partial class PoDomain : PoNode
    {
        /// <summary>
        /// Each member has an explicit number, so reordering the members keeps their values.
        /// </summary>
        public enum TransformTypes
        {
            TRANSFORM_01 = 0,
            SCALE_X_FIXED = 1,
            SCALE_Y_FIXED = 2,
            SCALE_Z_FIXED = 3,
            SCALE_MAX_XYZ_FIXED = 4,
        }

        /// <summary>
        /// Read only by FitToCube. AS_IS leaves the box untouched, while the other two make every
        /// used axis the same length.
        /// </summary>
        public enum BoundingBoxTypes
        {
            AS_IS = 0,
            MIN_BOUNDING_CUBE = 1,
            MAX_BOUNDED_CUBE = 2,
        }

        /// <summary>
        /// This, m_min and m_max are assigned in InitializeManagedFields and stay null on the
        /// command-only constructor path.
        /// </summary>
        private SoSFEnum<TransformTypes> m_transformType;

        /// <summary>
        /// Set first in the static constructor. Every constructor and NativeDerivedClassInit throw
        /// while it is false.
        /// </summary>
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
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.PoDomain__nativeInitClass();
        }

        /// <summary>
        /// Checks the static flag only. A failure leaves flag false, and finally disposes the
        /// object.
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
        /// Attaches an existing native object, giving the base MANAGED_FROM_UNMANAGED regardless of
        /// c. The handle is set first because InitializeManagedFields reads it. Any throw disposes
        /// the partly built object.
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
                InitializeManagedFields();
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
        /// Adds transformType, min and max on the native node, then the inherited fields. SetValues
        /// writes through min and max, so it needs this to have run.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_transformType = new SoSFEnum<TransformTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transformType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_min = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "min")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_max = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "max")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by class name and hands its pointer to the handle constructor.
        /// </summary>
        public unsafe PoDomain() : this(new System.IntPtr(global::Module1.NewNativeObject("PoDomain")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        #endregion

        /// <summary>
        /// Keeps the box exactly as given.
        /// </summary>
        public void SetValues(IXLAVIK.Inventor.SbVec3f min, IXLAVIK.Inventor.SbVec3f max)
        {
            SetValues(min, max, BoundingBoxTypes.AS_IS);
        }

        /// <summary>
        /// Keeps the 2D box as given, with z at 0.
        /// </summary>
        public void SetValues(IXLAVIK.Inventor.SbVec2f min, IXLAVIK.Inventor.SbVec2f max)
        {
            SetValues(min, max, BoundingBoxTypes.AS_IS);
        }

        /// <summary>
        /// Sets the domain to the box from min to max: as it is (AS_IS), or made the smallest cube that
        /// holds it (MIN_BOUNDING_CUBE) or the largest cube it holds (MAX_BOUNDED_CUBE), either cube
        /// centred on the box.
        /// </summary>
        public void SetValues(IXLAVIK.Inventor.SbVec3f min, IXLAVIK.Inventor.SbVec3f max, BoundingBoxTypes type)
        {
            // Copies the corners into arrays so FitToCube can change all three coordinates in
            // place.
            float[] lo = { min.X, min.Y, min.Z };
            float[] hi = { max.X, max.Y, max.Z };
            FitToCube(lo, hi, 3, type);
            // The this. prefix reaches the fields, since the parameters share their names.
            this.min.Value = new IXLAVIK.Inventor.SbVec3f(lo[0], lo[1], lo[2]);
            this.max.Value = new IXLAVIK.Inventor.SbVec3f(hi[0], hi[1], hi[2]);
        }

        /// <summary>
        /// 2D form: the domain lies in the plane z = 0, and the cubes are squares.
        /// </summary>
        public void SetValues(IXLAVIK.Inventor.SbVec2f min, IXLAVIK.Inventor.SbVec2f max, BoundingBoxTypes type)
        {
            // Both corners get z = 0. FitToCube is told two dimensions and only changes the first
            // two entries, so z stays 0.
            float[] lo = { min.X, min.Y, 0 };
            float[] hi = { max.X, max.Y, 0 };
            FitToCube(lo, hi, 2, type);
            this.min.Value = new IXLAVIK.Inventor.SbVec3f(lo[0], lo[1], lo[2]);
            this.max.Value = new IXLAVIK.Inventor.SbVec3f(hi[0], hi[1], hi[2]);
        }

        /// <summary>
        /// Turns the first dims coordinates of the box lo..hi into the cube that type asks for.
        /// </summary>
        private static void FitToCube(float[] lo, float[] hi, int dims, BoundingBoxTypes type)
        {
            // AS_IS returns at once, so the corners pass through unchanged, even where min lies
            // above max on an axis.
            if (type == BoundingBoxTypes.AS_IS)
            {
                return;
            }
            // The side starts as the x extent. Each further axis widens it (MIN_BOUNDING_CUBE) or
            // narrows it (MAX_BOUNDED_CUBE). Extents are not checked for sign, so a negative one
            // enters the comparison as it is. Example with lo (0,0,0) and hi (4,2,6): the max
            // gives 6 and the min gives 2.
            float side = hi[0] - lo[0];
            for (int i = 1; i < dims; i++)
            {
                float size = hi[i] - lo[i];
                side = type == BoundingBoxTypes.MIN_BOUNDING_CUBE ? Math.Max(side, size) : Math.Min(side, size);
            }
            // Each axis keeps its centre and takes the common side. In the example, centres 2, 1
            // and 3 with side 6 give lo (-1,-2,0) and hi (5,4,6). With side 2 they give lo (1,0,2)
            // and hi (3,2,4).
            for (int i = 0; i < dims; i++)
            {
                float centre = (lo[i] + hi[i]) / 2;
                lo[i] = centre - side / 2;
                hi[i] = centre + side / 2;
            }
        }

        /// <summary>
        /// Sets the flag before NativeDerivedClassInit checks it, and forces SoNetBase's static
        /// constructor to run before the native class is initialised.
        /// </summary>
        static PoDomain()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Gets the transform node for the domain.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoTransform GetTransform()
        {
            // A null pointer from the native side is returned as null; any other pointer is
            // wrapped as an SoTransform. GC.KeepAlive on both paths keeps this object reachable
            // until the native call has returned.
            IntPtr tmpThisObject = UnmanagedHandle;
            {
                SoTransform* tmpRetVal;
                tmpRetVal = NativeMethods.PoDomain_GetTransform(tmpThisObject.ToPointer());
                if (tmpRetVal == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                IXLAVIK.Inventor.SoNetBase retTmp;
                retTmp = IXLAVIK.Inventor.SoNetBase.GetManagedWrapper(tmpRetVal, typeof(IXLAVIK.Inventor.Nodes.SoTransform));
                GC.KeepAlive(this);
                return (IXLAVIK.Inventor.Nodes.SoTransform)retTmp;
            }
        }

        /// <summary>
        /// Gets the matrix transform node for the domain.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoMatrixTransform GetMatrixTransform()
        {
            // Follows the same steps as GetTransform but wraps the pointer as an
            // SoMatrixTransform, with GC.KeepAlive on both the null and the non-null path.
            IntPtr tmpThisObject = UnmanagedHandle;
            {
                SoMatrixTransform* tmpRetVal;
                tmpRetVal = NativeMethods.PoDomain_GetMatrixTransform(tmpThisObject.ToPointer());
                if (tmpRetVal == null)
                {
                    GC.KeepAlive(this);
                    return null;
                }
                IXLAVIK.Inventor.SoNetBase retTmp;
                retTmp = IXLAVIK.Inventor.SoNetBase.GetManagedWrapper(tmpRetVal, typeof(IXLAVIK.Inventor.Nodes.SoMatrixTransform));
                GC.KeepAlive(this);
                return (IXLAVIK.Inventor.Nodes.SoMatrixTransform)retTmp;
            }
        }
    }
}
