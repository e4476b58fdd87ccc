/*
 * Wraps a native engine whose inputs are duration, trigger, flags, disable and timeIn, and whose
 * outputs are timeOut, isActive and ramp. Every getter refuses access after disposal. The static
 * constructor sets the class flag, runs SoNetBase's static constructor and then registers the
 * native class, in that order. Instance constructors reject use if the flag is false. The
 * attaching one sets the native handle and calls InitializeManagedFields, disposing itself on any
 * failure.
 */
namespace IXLAVIK.Inventor.Engines
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;


    public class SoOneShot : SoEngine
    {
        SoEngineOutput m_isActive;

        SoEngineOutput m_timeOut;

        static bool classInitialized;

        SoEngineOutput m_ramp;

        private SoSFTime m_timeIn;

        private SoSFTrigger m_trigger;

        private SoSFTime m_duration;

        private SoSFBool m_disable;

        /// <summary>
        /// Holds a bit mask over FlagsType, so several flags can be set at once.
        /// </summary>
        private SoSFBitMask<FlagsType> m_flags;

        public SoSFTime duration
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_duration;
            }
        }

        public SoSFTrigger trigger
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_trigger;
            }
        }

        public SoSFBitMask<FlagsType> flags
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_flags;
            }
        }

        public SoSFBool disable
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_disable;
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

        public SoEngineOutput timeOut
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_timeOut;
            }
        }

        public SoEngineOutput isActive
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_isActive;
            }
        }

        public SoEngineOutput ramp
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_ramp;
            }
        }

        /// <summary>
        /// Called from the static constructor once the flag is true; the guard throws only if that
        /// order were broken.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoOneShot_InitClass();
        }

        /// <summary>
        /// Ignores c and always attaches to the base with AttachExisting. The handle is set before
        /// InitializeManagedFields so that call can reach the native object.
        /// </summary>
        protected internal unsafe SoOneShot(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.AttachExisting)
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
        /// Forwards the caller's command to the base and attaches no native pointer itself.
        /// </summary>
        protected internal SoOneShot(SoNetBase.ConstructorCommand c): base(c)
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
        /// The flag is set before the call that checks it. SoNetBase's static constructor is forced
        /// to run first because C# does not do that for a base type automatically. A throw from
        /// native registration leaves the type permanently uninitialized.
        /// </summary>
        static SoOneShot()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoOneShot.NativeDerivedClassInit();
        }

        /// <summary>
        /// Bit flags combined with |: RETRIGGERABLE | HOLD_FINAL is 3, and 0 means neither flag is
        /// set.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            RETRIGGERABLE = 1,
            HOLD_FINAL = 2
        }

    }

}
