/*
 * Wraps a native engine with eight short, float, bool, time and trigger inputs and two engine
 * outputs. Each is exposed through a getter that throws after disposal. The public constructor
 * asks native code for a new object by type name, then goes through the attaching constructor.
 * That constructor stores the handle and calls this class's InitializeManagedFields. That method
 * builds one managed wrapper per input and output from native lookups and then hands off to the
 * base. The static constructor sets the class flag, runs SoNetBase's static setup and registers
 * the native class before any instance exists.
 */
namespace IXLAVIK.Inventor.Engines
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;


    public class SoTimeCounter : SoEngine
    {
        SoSFShort m_reset;

        SoSFTrigger m_syncIn;

        SoSFTime m_timeIn;

        /// <summary>
        /// Set to true in the static constructor; every constructor checks it before touching
        /// native state.
        /// </summary>
        static bool classInitialized;

        SoEngineOutput m_syncOut;

        SoEngineOutput m_output;

        SoSFShort m_step;

        SoSFShort m_max;

        SoSFShort m_min;

        SoMFFloat m_duty;

        SoSFFloat m_frequency;

        SoSFBool m_on;

        public SoSFShort min
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_min;
            }
        }

        public SoSFShort max
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_max;
            }
        }

        public SoSFShort step
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_step;
            }
        }

        public SoSFBool on
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_on;
            }
        }

        public SoSFFloat frequency
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_frequency;
            }
        }

        public SoMFFloat duty
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_duty;
            }
        }

        public SoSFTime timeIn
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_timeIn;
            }
        }

        public SoSFTrigger syncIn
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_syncIn;
            }
        }

        public SoSFShort reset
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_reset;
            }
        }

        public SoEngineOutput output
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_output;
            }
        }

        public SoEngineOutput syncOut
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_syncOut;
            }
        }

        /// <summary>
        /// Only reached from the static constructor after the flag is set.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoTimeCounter_InitClass();
        }

        /// <summary>
        /// The c argument is unused: the base always receives AttachExisting, even when the public
        /// constructor passes CreateInstance. The handle must be in place before
        /// InitializeManagedFields, which reads UnmanagedHandle for every field.
        /// </summary>
        protected internal unsafe SoTimeCounter(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.AttachExisting)
        {
            bool disposeSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                IntPtr intPtr = new IntPtr(obj.ToPointer());
                base.SetUnmanagedHandle(intPtr, true);
                this.InitializeManagedFields();
                disposeSuccess = true;
            }
            finally
            {
                if (!disposeSuccess)
                {
                    base.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Passes the command to the base unchanged; no handle is set and no field wrappers are
        /// built here.
        /// </summary>
        protected internal SoTimeCounter(SoNetBase.ConstructorCommand c): base(c)
        {
            bool disposeSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                disposeSuccess = true;
            }
            finally
            {
                if (!disposeSuccess)
                {
                    base.Dispose(true);
                }
            }            
        }

        /// <summary>
        /// Order matters: the flag first so the guard passes, then SoNetBase's static constructor,
        /// which C# does not run for a derived type on its own, then native registration. A throw
        /// here makes the type unusable.
        /// </summary>
        static SoTimeCounter()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoTimeCounter.NativeDerivedClassInit();
        }



        /// <summary>
        /// Hides the base method with new rather than overriding it, so which version runs depends
        /// on the static type at the call site. The attaching constructor's
        /// this.InitializeManagedFields() binds to this one. It must run after SetUnmanagedHandle,
        /// because every call below passes UnmanagedHandle.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each input wrapper is built from the pointer that SoFieldContainer_addField returns
            // for this object's handle and the given name. All of them use CreateFromInstance.
            m_reset = new SoSFShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "reset")), ConstructorCommand.CreateFromInstance);
            m_syncIn = new SoSFTrigger(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "syncIn")), ConstructorCommand.CreateFromInstance);
            m_timeIn = new SoSFTime(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "timeIn")), ConstructorCommand.CreateFromInstance);
            // Outputs come from SoEngine_addOutput rather than addField and are wrapped as
            // SoEngineOutput instead of a typed field.
            m_syncOut = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "syncOut")), ConstructorCommand.CreateFromInstance);
            m_output = new SoEngineOutput(new IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "output")), ConstructorCommand.CreateFromInstance);
            m_step = new SoSFShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "step")), ConstructorCommand.CreateFromInstance);
            m_max = new SoSFShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "max")), ConstructorCommand.CreateFromInstance);
            m_min = new SoSFShort(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "min")), ConstructorCommand.CreateFromInstance);
            m_duty = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "duty")), ConstructorCommand.CreateFromInstance);
            m_frequency = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "frequency")), ConstructorCommand.CreateFromInstance);
            m_on = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "on")), ConstructorCommand.CreateFromInstance);
            // The base's own setup runs last, after all eleven of this class's wrappers (nine
            // inputs, two outputs) have been assigned.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native object by type name and routes it through the attaching constructor.
        /// CreateInstance is passed here, but that constructor ignores it and the base sees
        /// AttachExisting. A failure during field setup disposes the new wrapper before the
        /// exception reaches the caller.
        /// </summary>
        public unsafe SoTimeCounter() : this(new IntPtr(global::Module1.NewNativeObject("SoTimeCounter")), SoNetBase.ConstructorCommand.CreateInstance) { }
    }

}
