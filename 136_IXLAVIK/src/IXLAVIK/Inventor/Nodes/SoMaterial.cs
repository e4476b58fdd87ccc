/*
 * Wraps a native material node and exposes six of its fields (four color lists plus shininess and
 * transparency) as managed field wrappers. Construction attaches the native handle, builds each
 * wrapper from the native field pointer found by field name, and then runs the base field setup.
 * Every property throws ObjectDisposedException once HasDispose is true. Both instance
 * constructors require classInitialized to be set, and they dispose the partly built object if any
 * step throws.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SbLinear;

using IXLAVIK.Inventor.Details;

    /// <summary>
    /// Node that defines surface material properties for subsequent shapes. 
    /// </summary>
    public partial class SoMaterial : SoNode
    {

        /// <summary>
        /// Created once in InitializeManagedFields and only read afterwards through the matching
        /// properties.
        /// </summary>
        private SoMFFloat m_shininess;
        private SoMFFloat m_transparency;
        /// <summary>
        /// Set first by the static constructor; both instance constructors and
        /// NativeDerivedClassInit throw while it is false.
        /// </summary>
        private static bool classInitialized;
        private SoMFColor m_emissiveColor;
        private SoMFColor m_diffuseColor;
        private SoMFColor m_ambientColor;
        private SoMFColor m_specularColor;
        /// <summary>
        /// Get m_ambientColor.
        /// </summary>
        public SoMFColor ambientColor
        {
            get
            {
                // Checked on every access, so a disposed node never hands out its field wrappers.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_ambientColor;
            }
        }
        /// <summary>
        /// Get m_diffuseColor.
        /// </summary>
        public SoMFColor diffuseColor
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_diffuseColor;
            }
        }
        /// <summary>
        /// Get m_specularColor.
        /// </summary>
        public SoMFColor specularColor
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_specularColor;
            }
        }
        /// <summary>
        /// Get m_emissiveColor.
        /// </summary>
        public SoMFColor emissiveColor
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_emissiveColor;
            }
        }
        /// <summary>
        /// Get m_shininess.
        /// </summary>
        public SoMFFloat shininess
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_shininess;
            }
        }
        /// <summary>
        /// Get m_transparency.
        /// </summary>
        public SoMFFloat transparency
        {
            get
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                return m_transparency;
            }
        }
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.cdjc();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        protected internal SoMaterial(ConstructorCommand c) : base(c)
        {

            // Starts true and becomes false only after every step succeeds, so finally disposes
            // the object on any exception; nothing catches it, so the exception still propagates.
            bool exceptionOccurred = true;

            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                exceptionOccurred = false;
            }
            finally
            {
                if (exceptionOccurred)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected internal unsafe SoMaterial(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Custom)
        {
            bool exceptionOccurred = true;

            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");

                // The pointer becomes this wrapper's handle before field setup, which reads
                // UnmanagedHandle.
                SetUnmanagedHandle(new IntPtr((global::SoMaterial*)obj.ToPointer()), true);
                InitializeManagedFields();
                exceptionOccurred = false;
            }
            finally
            {
                if (exceptionOccurred)
                    Dispose(true);
            }

        }

        /// <summary>
        /// Declared with new rather than override, so it hides the base method; only calls through
        /// a SoMaterial-typed reference, like the constructor's, reach this version.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each string must name a field of the native node; the returned pointer becomes a
            // field wrapper built with CreateFromInstance.
            m_shininess = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shininess")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_transparency = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transparency")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_emissiveColor = new SoMFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "emissiveColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_diffuseColor = new SoMFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "diffuseColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_ambientColor = new SoMFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "ambientColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_specularColor = new SoMFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "specularColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base field setup runs after the six material fields are in place.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native object by class name and chains to the handle-taking constructor, which
        /// gives the base ConstructorCommand.Custom.
        /// </summary>
        public unsafe SoMaterial() : this(new IntPtr(global::Module1.NewNativeObject("SoMaterial")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Class Initializer
        /// </summary>
        static SoMaterial()
        {
            // Set before NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }
}
