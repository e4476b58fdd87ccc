/*
 * Wraps a native pendulum node, which is a rotation node with four more fields: two extreme
 * rotations, a speed and an on switch. Each getter returns its stored wrapper, or throws
 * ObjectDisposedException after disposal. The pointer constructor attaches the native handle and
 * then calls InitializeManagedFields. SoPendulum declares no InitializeManagedFields, so that call
 * binds to SoRotation's, which wraps the inherited rotation field and then continues to the base.
 * The static constructor raises classInitialized, runs SoNetBase's static setup, then calls
 * Module1.cgsd.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Rotates between two rotations.</summary>
    public partial class SoPendulum : SoRotation
    {
        
        /// <summary>
        /// Backing wrapper for rotation0; with m_rotation1 it holds the two rotations the pendulum
        /// moves between.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFRotation m_rotation0;
        
        /// <summary>
        /// One extreme rotation.</summary>
        /// <remarks>
        /// <para>The first rotation setting. rotation0 and rotation1 specify the extremes of the rotation.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFRotation rotation0
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotation0;
            }
        }
        
        /// <summary>
        /// Backing wrapper for rotation1, the second extreme.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFRotation m_rotation1;
        
        /// <summary>
        /// One extreme rotation.</summary>
        /// <remarks>
        /// <para>The second rotation setting. rotation0 and rotation1 specify the extremes of the rotation.</para>
        /// </remarks>
        public IXLAVIK.Inventor.Fields.SoSFRotation rotation1
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_rotation1;
            }
        }
        
        /// <summary>
        /// Since the unit is cycles per second, a speed of 0.5 means one full swing cycle every two
        /// seconds.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_speed;
        
        /// <summary>
        /// Pendulum rotation speed.</summary>
        /// <remarks>
        /// <para>Speed of the swing in cycles per second.</para>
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
        /// Backing wrapper for the on switch that turns the animation on or off.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFBool m_on;
        
        /// <summary>
        /// Animate?</summary>
        /// <remarks>
        /// <para>Is the pendulum node animating rotation?</para>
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
        /// Raised only by the static constructor and checked by both constructors.
        /// </summary>
        private static bool classInitialized;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cgsd();
        }
        
        protected internal SoPendulum(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // A throw before isComplete becomes true makes the finally dispose the half-built
            // wrapper.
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
        
        protected internal unsafe SoPendulum(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoPendulum* native = (global::SoPendulum*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
                this.SetUnmanagedHandle(value, true);
                // This resolves to SoRotation's InitializeManagedFields, which uses the handle set
                // on the line above.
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
        /// The flag must be true before NativeDerivedClassInit checks it, so it is set first.
        /// </summary>
        static SoPendulum()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
