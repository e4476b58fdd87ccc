namespace IXLAVIK.FXViz.Nodes
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Nodes;
    
    
    /// <summary>
    /// SoParticleAnimation class
    /// </summary>
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoParticleAnimation : SoShape
    {
        
        /// <summary>
        /// Explicit values keep the stored integer of each choice fixed. Do not renumber or reorder
        /// them.
        /// </summary>
        public enum ParticleShapes
        {
            POINT_SHAPE = 0,
            LINE_SHAPE = 1,
            BILLBOARD_SHAPE = 2,
        }
        
        /// <summary>
        /// Explicit values from 0 to 7. Inserting a member in the middle would change the meaning
        /// of every value after it.
        /// </summary>
        public enum EmitShapeTypes
        {
            POINT = 0,
            CYLINDER = 1,
            LINE = 2,
            SQUARE = 3,
            SPHERE = 4,
            CIRCLE = 5,
            DISK = 6,
            GEOMETRY = 7,
        }
        
        /// <summary>
        /// Explicit values, as for the other enums. Keep them stable.
        /// </summary>
        public enum ParticleLifes
        {
            ONE_EMISSION = 0,
            CYCLIC_EMISSION = 1,
        }
        
        /// <summary>
        /// Explicit values, as for the other enums. Keep them stable.
        /// </summary>
        public enum TransparencyTypes
        {
            ADD = 0,
            BLEND = 1,
            INHERITED = 2,
        }
        /// <summary>
        /// Every field below is reached only through a getter that throws once the node is
        /// disposed.
        /// </summary>
        private SoSFVec2f m_dispersionAngles;
        private SoSFEnum<ParticleLifes> m_particleLife;
        private SoSFFloat m_speed;
        private SoSFVec3f m_shapeScale;
        private SoSFFloat m_lifeSpanVariation;
        private SoSFEnum<ParticleShapes> m_particleShape;
        private SoSFEnum<EmitShapeTypes> m_emitShapeType;
        private SoSFFloat m_speedVariation;
        private SoSFEnum<TransparencyTypes> m_transparencyType;
        private SoSFBool m_on;
        /// <summary>
        /// Only the static constructor sets this flag. NativeDerivedClassInit and both constructors
        /// throw while it is false.
        /// </summary>
        private static bool classInitialized = false;
        private SoSFTrigger m_trigger;
        private SoSFFilePathString m_particleFilename;
        private SoSFImage m_particleTexture;
        private SoSFFloat m_goalFramesPerSecond;
        private SoSFFloat m_initialOpacity;
        private SoSFFloat m_initialOpacityVariation;
        private SoSFFloat m_initialSize;
        private SoSFVec3f m_initialColorVariation;
        /// <summary>
        /// The count is an integer, while its variation below is a float.
        /// </summary>
        private SoSFInt32 m_numParticles;
        private SoSFFloat m_numParticlesVariation;
        /// <summary>
        /// Most initial and end values have a matching Variation field: color, opacity and size on
        /// both sides.
        /// </summary>
        private SoSFColor m_initialColor;
        private SoSFFloat m_initialSizeVariation;
        private SoSFFloat m_endSize;
        private SoSFFloat m_endSizeVariation;
        /// <summary>
        /// The lifespan is an integer, while lifeSpanVariation is a float.
        /// </summary>
        private SoSFInt32 m_lifeSpan;
        private SoSFFloat m_endOpacityVariation;
        private SoSFColor m_endColor;
        private SoSFVec3f m_endColorVariation;
        private SoSFFloat m_endOpacity;

        /// <summary>
        /// Accessor on the number of particles.
        /// </summary>
        public SoSFInt32 numParticles
        {
            get
            {
                // The same disposed-object check guards every getter in this class. A disposed
                // node never hands out its fields.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_numParticles;
            }
        }

        /// <summary>
        /// Accessor on the variation of the number of particles.
        /// </summary>
        public SoSFFloat numParticlesVariation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_numParticlesVariation;
            }
        }

        /// <summary>
        /// Accessor on the initial color of particle.
        /// </summary>
        public SoSFColor initialColor
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_initialColor;
            }
        }

        /// <summary>
        /// Accessor on the initial color variation of particle.
        /// </summary>
        public SoSFVec3f initialColorVariation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_initialColorVariation;
            }
        }

        /// <summary>
        /// Accessor on the initial opacity of particle.
        /// </summary>
        public SoSFFloat initialOpacity
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_initialOpacity;
            }
        }

        /// <summary>
        /// Accessor on the initial opacity variation of particle.
        /// </summary>
        public SoSFFloat initialOpacityVariation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_initialOpacityVariation;
            }
        }

        /// <summary>
        /// Accessor on the initial size of particle.
        /// </summary>
        public SoSFFloat initialSize
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_initialSize;
            }
        }

        /// <summary>
        /// Accessor on the initial size variation of particle.
        /// </summary>
        public SoSFFloat initialSizeVariation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_initialSizeVariation;
            }
        }

        /// <summary>
        /// Accessor on the end color of particle.
        /// </summary>
        public SoSFColor endColor
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_endColor;
            }
        }

        /// <summary>
        /// Accessor on the end color variation of particle.
        /// </summary>
        public SoSFVec3f endColorVariation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_endColorVariation;
            }
        }

        /// <summary>
        /// Accessor on the end opacity of particle.
        /// </summary>
        public SoSFFloat endOpacity
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_endOpacity;
            }
        }

        /// <summary>
        /// Accessor on the end opacity variation of particle.
        /// </summary>
        public SoSFFloat endOpacityVariation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_endOpacityVariation;
            }
        }

        /// <summary>
        /// Accessor on the end size of particle.
        /// </summary>
        public SoSFFloat endSize
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_endSize;
            }
        }

        /// <summary>
        /// Accessor on the end size variation of particle.
        /// </summary>
        public SoSFFloat endSizeVariation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_endSizeVariation;
            }
        }

        /// <summary>
        /// Accessor on the lifespan.
        /// </summary>
        public SoSFInt32 lifeSpan
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_lifeSpan;
            }
        }

        /// <summary>
        /// Accessor on the variation of the lifespan.
        /// </summary>
        public SoSFFloat lifeSpanVariation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_lifeSpanVariation;
            }
        }

        /// <summary>
        /// Accessor on the particle's shape.
        /// </summary>
        public SoSFEnum<ParticleShapes> particleShape
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_particleShape;
            }
        }

        /// <summary>
        /// Accessor on the type of the emit shape.
        /// </summary>
        public SoSFEnum<EmitShapeTypes> emitShapeType
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_emitShapeType;
            }
        }

        /// <summary>
        /// Accessor of the scale to apply on the shape's size
        /// </summary>
        public SoSFVec3f shapeScale
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_shapeScale;
            }
        }

        /// <summary>
        /// Accessor on the dispersion Angles of particles.
        /// </summary>
        public SoSFVec2f dispersionAngles
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_dispersionAngles;
            }
        }

        /// <summary>
        /// Accessor on the particle's Life.
        /// </summary>
        public SoSFEnum<ParticleLifes> particleLife
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_particleLife;
            }
        }

        /// <summary>
        /// Accessor on the speed.
        /// </summary>
        public SoSFFloat speed
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_speed;
            }
        }

        /// <summary>
        /// Accessor on the variation of the speed.
        /// </summary>
        public SoSFFloat speedVariation
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_speedVariation;
            }
        }

        /// <summary>
        /// Accessor on the filename to depict particles.
        /// </summary>
        public SoSFFilePathString particleFilename
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_particleFilename;
            }
        }

        /// <summary>
        /// Accessor on the texture used to depict particules.
        /// </summary>
        public SoSFImage particleTexture
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_particleTexture;
            }
        }

        /// <summary>
        /// Accessor on the goal frames per seconds.
        /// </summary>
        public SoSFFloat goalFramesPerSecond
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_goalFramesPerSecond;
            }
        }

        /// <summary>
        /// Trigger field.
        /// </summary>
        public SoSFTrigger trigger
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_trigger;
            }
        }

        /// <summary>
        /// Accessor on the type of particle transparency.
        /// </summary>
        public SoSFEnum<TransparencyTypes> transparencyType
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_transparencyType;
            }
        }

        /// <summary>
        /// Accessor on the state of the particle system.
        /// </summary>
        public SoSFBool on
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                
                return m_on;
            }
        }
        
        /// <summary>
        /// Called from constructor cctor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            
            // Registers the native class for this node. It runs once, from the static constructor.
            _InterpreterUtils.SoParticleAnimationClassInit();
        }
        
        
        /// <summary>
        /// This constructor class should be used only from internal code.
        /// SoParticleAnimation class
        /// </summary>
        /// <param name="obj">Unmanaged object handle.</param>
        /// <param name="c">Constructor command.</param>
        protected internal unsafe SoParticleAnimation(IntPtr obj, SoNetBase.ConstructorCommand c)
                : base(SoNetBase.ConstructorCommand.DirectConstruct)
        {
            // Stays false if the try block throws. The finally block uses it to dispose a
            // half-built wrapper.
            bool ctorCompleted = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                // Attaches the existing native node first; the managed fields are set up after it.
                SetUnmanagedHandle(new IntPtr(((global::SoParticleAnimation*)obj.ToPointer())), true);
                InitializeManagedFields();
                ctorCompleted = true;
            }
            finally
            {
                // Reached with false only when the try block threw. The wrapper is disposed with
                // disposing set to true before the exception propagates.
                if (!ctorCompleted)
                {
                    // Important that this call be with disposing true. Because
                    // some objects might be already pointed by members.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// This constructor class should be used only from Net framework.
        /// This constructor class should be used only from internal code.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoParticleAnimation(SoNetBase.ConstructorCommand c)
             : base(c)
        {
            // The same failure guard as the handle constructor, without attaching a native node.
            bool ctorCompleted = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                ctorCompleted = true;
            }
            finally
            {
                if (!ctorCompleted)
                {
                    // Important that this call be with disposing true. Because
                    // some objects might be already pointed by members.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Helps performing internal initialization.
        /// </summary>
        static SoParticleAnimation()
        {
            // Set first, because NativeDerivedClassInit checks it immediately afterwards.
            classInitialized = true;
            // Make sure called before this class static constructor
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            
            // Runs only after SoNetBase's static constructor has been forced to complete.
            NativeDerivedClassInit();
        }

    }
}
