/*
 * Wraps a native rotor node, which is a rotation node with a speed field and an on switch. The
 * getters return the stored wrappers, or throw ObjectDisposedException once the object is
 * disposed. The pointer constructor attaches the handle and then calls InitializeManagedFields.
 * SoRotor declares no InitializeManagedFields, so that call runs SoRotation's, which wraps the
 * inherited rotation field. Static setup raises classInitialized, forces SoNetBase's static
 * constructor, then calls Module1.cjul.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Rotates at a constant speed.</summary>
    public partial class SoRotor : SoRotation
    {
        
        /// <summary>
        /// Since the unit is revolutions per second, a speed of 1 is one full turn each second and
        /// 0.25 is one turn every four seconds.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_speed;
        
        /// <summary>
        /// Rotation rate.</summary>
        /// <remarks>
        /// <para>Angular speed of rotation in cycles (i. e., revolutions) per second.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFFloat speed
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_speed;
            }
        }
        
        /// <summary>
        /// Backing wrapper for the on switch that enables the animation.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFBool m_on;
        
        /// <summary>
        /// Animate?</summary>
        /// <remarks>
        /// <para>Is the rotor node animating rotation?</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFBool on
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_on;
            }
        }
        
        /// <summary>
        /// False until the static constructor runs; both constructors throw while it is false.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cjul();
        }
        
        protected internal SoRotor(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // If the check throws, the finally disposes the partly built wrapper before the
            // exception leaves.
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
        
        protected internal unsafe SoRotor(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoRotor* native = (global::SoRotor*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                this.SetUnmanagedHandle(value, true);
                // This binds to SoRotation's InitializeManagedFields, which depends on the handle
                // set just above.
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
        
        /// <summary>
        /// The flag is raised before NativeDerivedClassInit so that method's check does not throw.
        /// </summary>
        static SoRotor()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
