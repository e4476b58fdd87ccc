/*
 * Wraps six native shader node types in managed classes. SoDirectVizShader exposes the options,
 * file and name field wrappers, SoDirectVizEnvironmentShader adds textureID and textureURLs, and
 * the other four subclass SoDirectVizShader with only construction code. Each class's static
 * constructor sets its own classInitialized flag, makes sure SoNetBase's type initializer has run,
 * then calls NativeDerivedClassInit, which makes one Module1 call per class. Instance constructors
 * refuse to run until that flag is set. The pointer-taking constructor stores the native address
 * as the unmanaged handle, then builds field wrappers through InitializeManagedFields, and
 * disposes the object if any step throws.
 */
namespace IXLAVIK.Inventor.DirectViznodes
{
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoDirectVizShader : SoNode
    {
        /// <summary>
        /// Wrapper around the native field that InitializeManagedFields looks up under the name
        /// "options"; the options getter hands back this same instance on every call.
        /// </summary>
        private SoMFString m_options;
        /// <summary>
        /// Private static, so SoDirectVizShader and each subclass in this file keep separate flags.
        /// The static constructor sets it before anything else, and both NativeDerivedClassInit and
        /// every instance constructor check it before going on.
        /// </summary>
        private static bool classInitialized;
        private SoSFString m_file;
        private SoSFString m_name;

        /// <summary>
        /// Like every getter here, checks HasDispose first, so a disposed object throws
        /// ObjectDisposedException instead of handing out its field wrapper.
        /// </summary>
        public SoSFString file
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_file;
            }
        }

        public SoSFString name
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_name;
            }
        }

        public SoMFString options
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_options;
            }
        }

        /// <summary>
        /// Module1.csar is reached only while classInitialized is true, which the static
        /// constructor ensures by setting the flag and forcing SoNetBase's initializer before
        /// calling here.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.csar();
        }

        /// <summary>
        /// Constructor for callers that pass a ConstructorCommand straight up to SoNode; it binds
        /// no native pointer itself and only confirms that the static constructor has run.
        /// </summary>
        protected internal SoDirectVizShader(ConstructorCommand c) : base(c)
        {
            unchecked
            {
                // Stays false until every step of the try block has finished, so any exception,
                // including the initialization check, makes the finally block dispose the object.
                bool allocationSucceeded = false;
                try
                {
                    // The runtime runs a type's static constructor before its first instance
                    // constructor, so this normally passes; it throws rather than continue with a
                    // type whose initialization did not happen.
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
                        // Disposes through the base class before the exception propagates, because
                        // a throwing constructor never gives the caller a reference with which to
                        // dispose the object.
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps an existing native object at obj: it passes ConstructorCommand.Disable up the
        /// chain instead of c, then binds obj and builds the field wrappers itself.
        /// </summary>
        protected internal unsafe SoDirectVizShader(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                    // The cast to the native class pointer and back to IntPtr keeps the address,
                    // so ptr holds the same value as obj.
                    global::SoDirectVizShader* objPtr = (global::SoDirectVizShader*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    // The handle has to be stored before InitializeManagedFields, because that
                    // method reads UnmanagedHandle to look up each native field.
                    this.SetUnmanagedHandle(ptr, true);
                    this.InitializeManagedFields();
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
        /// Hides rather than overrides the base method, so calls bind by static type. For each name
        /// it asks the native container, through SoFieldContainer_addField, for that field's
        /// address, wraps it with CreateFromInstance, and then runs the base version for the
        /// inherited fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Example: the native call for "options" returns a field pointer, IntPtr wraps it, and
            // the SoMFString built from that pointer becomes m_options.
            m_options = new SoMFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "options")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_file = new SoSFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "file")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_name = new SoSFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "name")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Runs after this class's three wrappers exist, so SoNode's own field setup comes last
            // in the chain.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Order matters here: the flag goes up first so that NativeDerivedClassInit's guard
        /// passes, and SoNetBase's type initializer is forced before the per-class native call.
        /// </summary>
        static SoDirectVizShader()
        {
            unchecked
            {
                classInitialized = true;
                // RunClassConstructor runs SoNetBase's static constructor if it has not run yet
                // and does nothing otherwise, so SoNetBase is initialized before Module1.csar is
                // called.
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
        }
    }

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoDirectVizCameraShader : SoDirectVizShader
    {
        /// <summary>
        /// Private static, so it is separate from SoDirectVizShader's flag; both flags must be set
        /// for construction to succeed, since the base constructor checks its own.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Same guard as in SoDirectVizShader, followed by this class's Module1.criy call.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.criy();
        }

        /// <summary>
        /// Binds an existing native object in the same order as SoDirectVizShader does: check the
        /// flag, store obj as the handle, build the field wrappers, and dispose on failure.
        /// </summary>
        protected internal unsafe SoDirectVizCameraShader(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                    global::SoDirectVizCameraShader* objPtr = (global::SoDirectVizCameraShader*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    this.SetUnmanagedHandle(ptr, true);
                    // Because InitializeManagedFields is hidden with new, this binds at compile
                    // time to the nearest declaration up the hierarchy, which is
                    // SoDirectVizShader's version wrapping options, file and name.
                    this.InitializeManagedFields();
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
        /// Passes c to SoDirectVizShader's constructor, whose own flag check runs before this one.
        /// </summary>
        protected internal SoDirectVizCameraShader(ConstructorCommand c) : base(c)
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
        /// Sets this class's flag, makes sure SoNetBase is initialized, then calls Module1.criy
        /// through NativeDerivedClassInit.
        /// </summary>
        static SoDirectVizCameraShader()
        {
            unchecked
            {
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
        }
    }

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoDirectVizEnvironmentShader : SoDirectVizShader
    {
        /// <summary>
        /// This class's own initialization flag, checked by its constructors and
        /// NativeDerivedClassInit.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Wrapper for the native "textureID" field; this class's InitializeManagedFields assigns
        /// it before the inherited options, file and name.
        /// </summary>
        private SoSFInt32 m_textureID;
        private SoMFString m_textureURLs;

        /// <summary>
        /// Disposal-checked like the inherited getters; after disposal it throws instead of
        /// returning m_textureURLs.
        /// </summary>
        public SoMFString textureURLs
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_textureURLs;
            }
        }

        public SoSFInt32 textureID
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_textureID;
            }
        }

        /// <summary>
        /// Guard and then Module1.croe; the static constructor calls it only after setting
        /// classInitialized.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.croe();
        }

        /// <summary>
        /// Same pointer-binding sequence as the base class, but with this class's native pointer
        /// type and field setup.
        /// </summary>
        protected internal unsafe SoDirectVizEnvironmentShader(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                    global::SoDirectVizEnvironmentShader* objPtr = (global::SoDirectVizEnvironmentShader*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    this.SetUnmanagedHandle(ptr, true);
                    // Binds to this class's InitializeManagedFields, which chains into
                    // SoDirectVizShader's and then SoNode's, so this one call yields five
                    // wrappers: textureID, textureURLs, options, file and name.
                    this.InitializeManagedFields();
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
        /// Looks up textureID and textureURLs by name on the native container through
        /// UnmanagedHandle, then hands off to the base version for the inherited fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_textureID = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "textureID")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_textureURLs = new SoMFString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "textureURLs")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Calls SoDirectVizShader's version, not SoNode's directly; skipping this call would
            // leave options, file and name without wrappers.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Command-only constructor; the base constructor's flag check runs first, then this
        /// class's.
        /// </summary>
        protected internal SoDirectVizEnvironmentShader(ConstructorCommand c) : base(c)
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
        /// Sets the flag, makes sure SoNetBase is initialized, then calls Module1.croe through
        /// NativeDerivedClassInit.
        /// </summary>
        static SoDirectVizEnvironmentShader()
        {
            unchecked
            {
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
        }
    }

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoDirectVizGeneralShader : SoDirectVizShader
    {
        /// <summary>
        /// Per-class flag, separate from SoDirectVizShader's because it is private static.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Runs Module1.crrm only after confirming classInitialized is set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.crrm();
        }

        /// <summary>
        /// Stores obj as the handle before InitializeManagedFields, which needs UnmanagedHandle;
        /// any throw disposes the object in finally.
        /// </summary>
        protected internal unsafe SoDirectVizGeneralShader(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                    global::SoDirectVizGeneralShader* objPtr = (global::SoDirectVizGeneralShader*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    // Must come before InitializeManagedFields, which resolves to
                    // SoDirectVizShader's version and reads the handle.
                    this.SetUnmanagedHandle(ptr, true);
                    this.InitializeManagedFields();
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
        /// Forwards c to SoDirectVizShader; the flag check here guards this class's own
        /// initialization.
        /// </summary>
        protected internal SoDirectVizGeneralShader(ConstructorCommand c) : base(c)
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
        /// Same three-step type setup as its siblings, ending in Module1.crrm.
        /// </summary>
        static SoDirectVizGeneralShader()
        {
            unchecked
            {
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
        }
    }

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoDirectVizLightShader : SoDirectVizShader
    {
        /// <summary>
        /// Per-class initialization flag for the light shader wrapper.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Guard, then Module1.crtk.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.crtk();
        }

        /// <summary>
        /// Same bind-then-wrap sequence as the other shader subclasses, with the pointer typed as
        /// the native light shader class.
        /// </summary>
        protected internal unsafe SoDirectVizLightShader(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                    global::SoDirectVizLightShader* objPtr = (global::SoDirectVizLightShader*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    this.SetUnmanagedHandle(ptr, true);
                    // Resolves to SoDirectVizShader's InitializeManagedFields, giving options,
                    // file and name wrappers.
                    this.InitializeManagedFields();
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
        /// Command-only path; passes c up the chain and only checks the flag.
        /// </summary>
        protected internal SoDirectVizLightShader(ConstructorCommand c) : base(c)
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
        /// Flag first, SoNetBase next, then Module1.crtk.
        /// </summary>
        static SoDirectVizLightShader()
        {
            unchecked
            {
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
        }
    }

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoDirectVizRenderingObject : SoDirectVizShader
    {
        /// <summary>
        /// Per-class initialization flag for the rendering object wrapper.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Guard, then Module1.cryt.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.cryt();
        }

        /// <summary>
        /// Binds obj the same way as the other SoDirectVizShader subclasses and disposes itself if
        /// the flag check or field setup throws.
        /// </summary>
        protected internal unsafe SoDirectVizRenderingObject(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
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
                    global::SoDirectVizRenderingObject* objPtr = (global::SoDirectVizRenderingObject*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    this.SetUnmanagedHandle(ptr, true);
                    // Uses the inherited InitializeManagedFields, so this object also gets the
                    // options, file and name wrappers.
                    this.InitializeManagedFields();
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
        /// Passes c up the chain; nothing is bound to a native pointer on this path.
        /// </summary>
        protected internal SoDirectVizRenderingObject(ConstructorCommand c) : base(c)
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
        /// Sets the flag, makes sure SoNetBase is initialized, then calls Module1.cryt.
        /// </summary>
        static SoDirectVizRenderingObject()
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
