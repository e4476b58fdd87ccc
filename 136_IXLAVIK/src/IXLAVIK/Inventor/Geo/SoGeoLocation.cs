/*
 * Wraps a native geographic-location node as a managed transformation with two fields: a string
 * field naming the coordinate system and a 3D coordinate field. Each getter returns its stored
 * wrapper, or throws once the object is disposed. The static constructor runs once per type, in a
 * fixed order: it raises classInitialized, forces SoNetBase's static constructor, and then lets
 * NativeDerivedClassInit call Module1. Both instance constructors check that flag, and if any step
 * throws before they finish, they dispose the half-built object. Only the pointer-taking
 * constructor attaches a native handle; the command-only constructor just passes its command up
 * the chain.
 */
namespace IXLAVIK.Inventor.Geo
{
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor;
    
    
    /// <summary>
    /// Node that specifies an absolute location for usage in the geographic coordinate system</summary>
    /// <remarks>
    /// <para>The location is given by geoCoords, expressed in the coordinate system named by geoSystem.</para>
    /// </remarks>
    public partial class SoGeoLocation : SoTransformation
    {
        
        /// <summary>
        /// Backing wrapper for geoSystem; the getter hands out this same instance on every call.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFString m_geoSystem;
        
        /// <summary>
        /// Geographic coordinate system. </summary>
        public IXLAVIK.Inventor.Fields.SoMFString geoSystem
        {
            get
            {
                // After disposal the stored wrapper is no longer handed out, so callers get
                // ObjectDisposedException instead of a wrapper over a released native object.
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_geoSystem;
            }
        }
        
        private IXLAVIK.Inventor.Fields.SoSFVec3d m_geoCoords;
        
        /// <summary>
        /// Value of the coordinates. 
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec3d geoCoords
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_geoCoords;
            }
        }
        
        /// <summary>
        /// Set true by the static constructor before anything else runs there; every constructor
        /// and NativeDerivedClassInit throw while it is still false.
        /// </summary>
        private static bool classInitialized;
        
        /// <summary>
        /// This may run only after classInitialized is set, which is why the static constructor
        /// raises the flag before calling it.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.bxvu();
        }
        
        protected internal SoGeoLocation(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // isComplete becomes true only as the last step of the try, so the finally disposes
            // the object exactly when a step above threw, and the exception still propagates.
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
        
        /// <summary>
        /// The base is built with ConstructorCommand.Default rather than c, so the native handle is
        /// attached here by the most-derived wrapper and not by an ancestor.
        /// </summary>
        protected internal unsafe SoGeoLocation(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default)
        {
            var isComplete = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Casting to the native type and wrapping it back into an IntPtr gives the same
                // address as obj.
                global::SoGeoLocation* native = (global::SoGeoLocation*)obj.ToPointer();
                System.IntPtr value = new System.IntPtr(native);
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

        /// <summary>
        /// The order matters: the flag goes up first so that NativeDerivedClassInit does not throw,
        /// and RunClassConstructor finishes SoNetBase's static setup before the native call.
        /// </summary>
        static SoGeoLocation()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
