/*
 * Wraps a native node that rotates about one chosen axis, with an enum axis field and a float
 * angle field. The public constructor creates the native object by class name and hands it to the
 * pointer constructor. That constructor attaches the handle and calls InitializeManagedFields,
 * which wraps "axis" and then "angle" and then continues to the base. The getters throw after
 * disposal. The nested AxisType enum gives the three axis choices as 0, 1 and 2.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Represents a rotation about a single axis.</summary>
    /// <remarks>
    /// <para>Similar to an SoRotation node, but allows specification of only one axis.</para>
    /// </remarks>
    public partial class SoRotationXYZ : SoTransformation
    {
        
        /// <summary>
        /// Holds exactly one AxisType value at a time, so it selects a single axis rather than a
        /// combination.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFEnum<AxisType> m_axis;
        
        /// <summary>
        /// The axis around which to rotate.</summary>
        /// <remarks>
        /// <para>X, Y or Z.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFEnum<AxisType> axis
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_axis;
            }
        }
        
        /// <summary>
        /// Since the unit is radians, an angle of about 1.5708 (π/2) is a quarter turn and about
        /// 3.1416 is a half turn.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_angle;
        
        /// <summary>
        /// Rotation angle about the direction.</summary>
        /// <remarks>
        /// <para>Angle of rotation in radians relative to unrotated position.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFFloat angle
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_angle;
            }
        }
        
        /// <summary>
        /// Raised by the static constructor and checked by every constructor and by
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cjsn();
        }
        
        protected internal SoRotationXYZ(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // isComplete becomes true only after the check passes; otherwise the finally disposes
            // the object.
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }
        
        protected internal unsafe SoRotationXYZ(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoRotationXYZ* native = (global::SoRotationXYZ*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                // The handle must be set before the two fields are looked up on it.
                this.SetUnmanagedHandle(value, true);
                this.InitializeManagedFields();
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                {
                    this.Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // The fields are wrapped in order, axis first and then angle, and only after that does
            // the base get its turn.
            m_axis = new IXLAVIK.Inventor.Fields.SoSFEnum<AxisType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axis")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_angle = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "angle")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object named "SoRotationXYZ" and wraps it through the pointer
        /// constructor.
        /// </summary>
        public unsafe SoRotationXYZ() : this(new System.IntPtr(global::Module1.NewNativeObject("SoRotationXYZ")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// The flag is raised first so the check inside NativeDerivedClassInit passes.
        /// </summary>
        static SoRotationXYZ()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// The axis around which to rotate.</summary>
        /// <remarks>
        /// <para>X, Y or Z.</para>
        /// </remarks>
        public enum AxisType : int
        {
            /// <summary>
            /// These are consecutive values, not bit flags, so OR gives no combined axis: X | Z is
            /// 2, which is just Z, and Y | Z is 3, which is outside the range.
            /// </summary>
            X = 0,
            Y = 1,
            Z = 2,
        }
    }
}
