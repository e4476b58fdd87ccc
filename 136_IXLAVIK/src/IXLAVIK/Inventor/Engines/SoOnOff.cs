/*
 * Wraps a native engine with three trigger inputs (on, off, toggle) and two outputs (isOn, isOff).
 * Each is returned by a getter that throws ObjectDisposedException after disposal. The static
 * constructor sets a class-wide flag, forces SoNetBase's static setup, then registers the native
 * class. Every instance constructor checks that flag before doing anything else. The attaching
 * constructor then binds an existing native pointer and calls InitializeManagedFields, disposing
 * the object if any step throws.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;


namespace IXLAVIK.Inventor.Engines
{
    public class SoOnOff : SoEngine
    {
        SoEngineOutput m_isOn;

        SoEngineOutput m_isOff;

        static bool classInitialized;

        private SoSFTrigger m_on;

        private SoSFTrigger m_off;

        private SoSFTrigger m_toggle;

        public SoSFTrigger on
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

        public SoSFTrigger off
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_off;
            }
        }

        public SoSFTrigger toggle
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_toggle;
            }
        }

        public SoEngineOutput isOn
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_isOn;
            }
        }

        public SoEngineOutput isOff
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_isOff;
            }
        }

        /// <summary>
        /// Only the static constructor calls this, after the flag is set. The guard therefore trips
        /// only if it were somehow reached before that assignment.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoOnOff_InitClass();
        }

        /// <summary>
        /// The c argument is ignored; the base always gets AttachExisting. The flag check runs
        /// before any handle is set here, so a failed check disposes the object without one.
        /// </summary>
        protected internal unsafe SoOnOff(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.AttachExisting)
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
        /// Hands the caller's command straight to the base and sets no handle. The try/finally only
        /// guards the flag check.
        /// </summary>
        protected internal SoOnOff(SoNetBase.ConstructorCommand c): base(c)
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
        /// classInitialized is set first so the guard in NativeDerivedClassInit passes. C# does not
        /// run a base class's static constructor before a derived one's, so RunClassConstructor
        /// forces SoNetBase's static setup ahead of native registration. If registration throws,
        /// type initialization fails and the type stays unusable.
        /// </summary>
        static SoOnOff()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoOnOff.NativeDerivedClassInit();
        }

    }

}
