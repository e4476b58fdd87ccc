/*
 * Wraps six native streamline nodes as managed objects. A particle-motion base carries seven
 * animation fields, and four subclasses add drawing fields for lines, points, spheres or tadpoles.
 * A stream-surface node derives directly from the common streamline base instead. Each class uses
 * the same pattern: a pointer constructor stores the native object and builds field wrappers
 * through a chained InitializeManagedFields, a getter checked against disposal returns each
 * wrapper, and a static method returns the class's nodekit catalog or null. Every class except the
 * particle-motion base also has a public constructor that creates its native object by class name.
 */
namespace IXLAVIK.MeshViz.Data {
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor;
    using System.Runtime.CompilerServices;
    using System;

    public partial class PoStreamParticleMotion : PoBaseStreamLine {
        
        /// <summary>
        /// The seven wrappers below are assigned only in InitializeManagedFields, in the same order
        /// as declared here, and stay null if that method never runs.
        /// </summary>
        private SoSFBool m_isBlinking;
        
        private SoSFInt32 m_viewFrame;
        
        private SoSFFloat m_blinkSpeed;
        
        private SoSFBool m_isStartRandomized;
        
        private SoSFInt32 m_pulseFrequency;
        
        private SoSFFloat m_shiftStart;
        
        private SoSFFloat m_timeStep;
        
        /// <summary>
        /// Like every getter in this file, it throws ObjectDisposedException after disposal instead
        /// of returning a wrapper tied to the disposed node.
        /// </summary>
        public SoSFInt32 pulseFrequency {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_pulseFrequency;
            }
        }
        
        public SoSFFloat shiftStart {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_shiftStart;
            }
        }
        
        public SoSFFloat timeStep {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_timeStep;
            }
        }
        
        public SoSFBool isStartRandomized {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_isStartRandomized;
            }
        }
        
        public SoSFBool isBlinking {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_isBlinking;
            }
        }
        
        /// <summary>
        /// The getters differ only in the field they return; the disposal check comes first in
        /// each, so reading any field after disposal throws even though the wrapper reference is
        /// still stored.
        /// </summary>
        public SoSFInt32 viewFrame {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_viewFrame;
            }
        }
        
        public SoSFFloat blinkSpeed {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_blinkSpeed;
            }
        }

        /// <summary>
        /// Chains to the single-argument base constructor, which does no native work, so the handle
        /// is stored and fields are built only here and only once per object.
        /// </summary>
        protected internal unsafe PoStreamParticleMotion(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoStreamParticleMotion* pNative = ((global::PoStreamParticleMotion*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                // Binds to this class's InitializeManagedFields, which wraps the seven animation
                // fields and then calls the streamline base version.
                InitializeManagedFields();
                complete = true;
            }
            finally {
                // If setup threw after the handle was stored, the wrapper is disposed before the
                // exception leaves the constructor.
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method with new. Each class's version wraps its own fields by name and
        /// then calls base, so a subclass object ends up with its own fields, these seven and
        /// whatever PoBaseStreamLine's version adds.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_isBlinking = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isBlinking")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_viewFrame = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "viewFrame")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_blinkSpeed = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "blinkSpeed")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isStartRandomized = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isStartRandomized")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_pulseFrequency = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pulseFrequency")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_shiftStart = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shiftStart")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_timeStep = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "timeStep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        
        /// <summary>
        /// Chained to by the subclass pointer constructors with Reconstruct; it only passes the
        /// command up and sets neither handle nor fields.
        /// </summary>
        protected internal PoStreamParticleMotion(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            // Makes sure SoNetBase's static constructor has run before the native lookup, since
            // this static method can be called before any instance exists.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoStreamParticleMotion_mesh.PoStreamParticleMotion_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            // A non-null catalog pointer is wrapped through GetInstance; a null pointer was
            // already turned into a null result above.
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }

    public partial class PoStreamLineMotion : PoStreamParticleMotion {
        
        /// <summary>
        /// This is separate from PoStreamTadpoleMotion's field of the same name: the two classes
        /// are siblings, and each wraps the particleColor field of its own native node.
        /// </summary>
        private SoSFColor m_particleColor;
        
        private SoSFColor m_lineColor;
        
        private SoSFFloat m_lineWidth;

        /// <summary>
        /// lineWidth, lineColor and particleColor are the only fields this class adds; the
        /// animation settings come from the inherited getters.
        /// </summary>
        public SoSFFloat lineWidth {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_lineWidth;
            }
        }
        
        public SoSFColor lineColor {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_lineColor;
            }
        }
        
        public SoSFColor particleColor {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_particleColor;
            }
        }
        
        protected internal PoStreamLineMotion(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// The InitializeManagedFields call here binds to this class's version, which wraps the
        /// three line fields and then the seven particle-motion fields through its base call.
        /// </summary>
        protected internal unsafe PoStreamLineMotion(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoStreamLineMotion* pNative = ((global::PoStreamLineMotion*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                InitializeManagedFields();
                complete = true;
            }
            finally {
                // Disposes a half-built object when field setup fails; the pointer is still stored
                // at that point because SetUnmanagedHandle runs before setup.
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Each field is found by the name string passed with the node's handle, so a name here has
        /// to match the field declared on the native PoStreamLineMotion.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_particleColor = new SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "particleColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_lineColor = new SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_lineWidth = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineWidth")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node by class name and then passes the pointer to the constructor
        /// above with CreateInstance, which stores it and builds all ten field wrappers.
        /// </summary>
        public unsafe PoStreamLineMotion() : this(new System.IntPtr(global::Module1.NewNativeObject("PoStreamLineMotion")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoStreamLineMotion_mesh.PoStreamLineMotion_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }
    
    public unsafe partial class PoStreamPointMotion : PoStreamParticleMotion {
        
        /// <summary>
        /// The single field this class adds; it is null until InitializeManagedFields runs.
        /// </summary>
        private SoSFFloat m_pointSize;


        public SoSFFloat pointSize {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_pointSize;
            }
        }
        
        protected internal PoStreamPointMotion(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// Same pattern as the other pointer constructors: store the handle, mark the wrapper,
        /// build the fields, and dispose if any step throws.
        /// </summary>
        protected internal unsafe PoStreamPointMotion(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoStreamPointMotion* pNative = ((global::PoStreamPointMotion*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Wraps pointSize and then calls PoStreamParticleMotion's version, so the inherited
        /// animation fields are wrapped as well.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_pointSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pointSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// The native object is created before the wrapper exists; the constructor it chains to
        /// takes responsibility for the pointer, including disposal on failure.
        /// </summary>
        public unsafe PoStreamPointMotion() : this(new System.IntPtr(global::Module1.NewNativeObject("PoStreamPointMotion")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoStreamPointMotion_mesh.PoStreamPointMotion_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }

    public partial class PoStreamSphereMotion : PoStreamParticleMotion {
        
        /// <summary>
        /// The single field this class adds; the animation fields come from PoStreamParticleMotion.
        /// </summary>
        private SoSFFloat m_sphereRadius;

        public SoSFFloat sphereRadius {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_sphereRadius;
            }
        }
        
        protected internal PoStreamSphereMotion(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// Chains to the single-argument constructor so the inherited pointer constructor does not
        /// run; this constructor alone stores the handle.
        /// </summary>
        protected internal unsafe PoStreamSphereMotion(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoStreamSphereMotion* pNative = ((global::PoStreamSphereMotion*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Wraps sphereRadius and then continues the chain so the seven particle-motion fields are
        /// wrapped too.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_sphereRadius = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sphereRadius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native PoStreamSphereMotion by class name and passes the pointer on with
        /// CreateInstance.
        /// </summary>
        public unsafe PoStreamSphereMotion() : this(new System.IntPtr(global::Module1.NewNativeObject("PoStreamSphereMotion")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoStreamSphereMotion_mesh.PoStreamSphereMotion_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }

    public partial class PoStreamTadpoleMotion : PoStreamParticleMotion {
        
        /// <summary>
        /// Four drawing fields, two colors and two floats, are added on top of the seven
        /// particle-motion fields.
        /// </summary>
        private SoSFColor m_backColor;
        
        private SoSFColor m_particleColor;

        private SoSFFloat m_width;

        private SoSFFloat m_lengthFactor;

        /// <summary>
        /// Like the other getters, this returns the wrapper built during construction and never
        /// creates a new one.
        /// </summary>
        public SoSFFloat width {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_width;
            }
        }
        
        public SoSFFloat lengthFactor {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_lengthFactor;
            }
        }
        
        public SoSFColor backColor {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_backColor;
            }
        }
        
        public SoSFColor particleColor {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_particleColor;
            }
        }
        
        protected internal PoStreamTadpoleMotion(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        /// <summary>
        /// The InitializeManagedFields call below binds to this class's version, which handles all
        /// four tadpole fields before the base chain runs.
        /// </summary>
        protected internal unsafe PoStreamTadpoleMotion(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoStreamTadpoleMotion* pNative = ((global::PoStreamTadpoleMotion*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates the four tadpole field wrappers in declaration order and then calls
        /// PoStreamParticleMotion's version for the shared animation fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_backColor = new SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "backColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_particleColor = new SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "particleColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_width = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "width")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_lengthFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lengthFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node by class name and then passes the pointer to the constructor
        /// above, which disposes the wrapper if field setup throws.
        /// </summary>
        public unsafe PoStreamTadpoleMotion() : this(new System.IntPtr(global::Module1.NewNativeObject("PoStreamTadpoleMotion")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoStreamTadpoleMotion_mesh.PoStreamTadpoleMotion_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }

    public partial class PoStreamSurface : PoBaseStreamLine {
        
        /// <summary>
        /// PoStreamSurface derives from PoBaseStreamLine directly, so it has none of the
        /// particle-motion fields; these three fields belong to this class alone.
        /// </summary>
        private SoSFFloat m_rakeLength;

        private SoSFInt32 m_numLinesPerRake;
        
        /// <summary>
        /// A multi-valued field: unlike the single-value fields elsewhere in this file, it can hold
        /// any number of 3D vectors.
        /// </summary>
        private SoMFVec3f m_rakeOrientation;

        public SoMFVec3f rakeOrientation {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_rakeOrientation;
            }
        }
        
        public SoSFInt32 numLinesPerRake {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_numLinesPerRake;
            }
        }
        
        public SoSFFloat rakeLength {
            get {
                if (this.HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_rakeLength;
            }
        }
        
        /// <summary>
        /// Same construction sequence as the motion nodes. It chains to the single-argument base
        /// constructor, stores the handle once, builds the fields, and disposes on failure.
        /// </summary>
        protected internal unsafe PoStreamSurface(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Reconstruct) {
            bool complete = false;
            try {
                global::PoStreamSurface* pNative = ((global::PoStreamSurface*)(obj.ToPointer()));
                base.SetUnmanagedHandle(new System.IntPtr(pNative), true);
				base.CandidateForStrongReference = true;

                InitializeManagedFields();
                complete = true;
            }
            finally {
                if (!complete) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Wraps the three rake fields and then calls PoBaseStreamLine's version for the inherited
        /// streamline fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_rakeLength = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rakeLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_numLinesPerRake = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numLinesPerRake")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rakeOrientation = new SoMFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rakeOrientation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native PoStreamSurface by class name and passes the pointer to the constructor
        /// above with CreateInstance.
        /// </summary>
        public unsafe PoStreamSurface() : this(new System.IntPtr(global::Module1.NewNativeObject("PoStreamSurface")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Does no native work and sets no fields; it exists so that a constructor chaining to it
        /// does not repeat the pointer setup.
        /// </summary>
        protected internal PoStreamSurface(SoNetBase.ConstructorCommand c) : 
                base(c) {
        }
        
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog() {
            // Runs SoNetBase's static constructor first, as the other catalog methods do, because
            // no instance needs to exist before this call.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* f = PoStreamSurface_mesh.PoStreamSurface_GetClassNodekitCatalog();
            if (f == default(global::SoNodekitCatalog*)) {
                return null;
            }
            System.IntPtr i = new System.IntPtr(f);
            return SoNetBase.GetInstance<SoNodekitCatalog>(i);
        }
    }
}
