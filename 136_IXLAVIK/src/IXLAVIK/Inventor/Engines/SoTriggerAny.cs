/*
 * Wraps a native engine with ten trigger inputs, input0 through input9, and a single output. All
 * eleven are reached through getters that throw ObjectDisposedException after disposal. A static
 * constructor sets the class flag, forces SoNetBase's static constructor and then registers the
 * native class. Every instance constructor checks that flag first. The attaching constructor binds
 * an existing native pointer and calls InitializeManagedFields. It disposes the object if anything
 * fails, so a partly set-up wrapper is not left behind.
 */
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;


namespace IXLAVIK.Inventor.Engines
{
    public class SoTriggerAny : SoEngine
    {
        /// <summary>
        /// Fields are declared in no numeric order; only the getters below pair each name with its
        /// field, so keep those pairings when editing.
        /// </summary>
        private SoSFTrigger m_input8;

        private SoSFTrigger m_input7;

        private SoSFTrigger m_input6;

        /// <summary>
        /// Becomes true at the start of the static constructor and is checked by every constructor
        /// and by NativeDerivedClassInit.
        /// </summary>
        static bool classInitialized;

        SoEngineOutput m_output;

        private SoSFTrigger m_input9;

        private SoSFTrigger m_input2;

        private SoSFTrigger m_input1;

        private SoSFTrigger m_input0;

        private SoSFTrigger m_input5;

        private SoSFTrigger m_input4;

        private SoSFTrigger m_input3;

        /// <summary>
        /// Every input getter follows the same rule: throw after disposal, otherwise return the
        /// stored wrapper.
        /// </summary>
        public SoSFTrigger input0
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input0;
            }
        }

        public SoSFTrigger input1
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input1;
            }
        }

        public SoSFTrigger input2
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input2;
            }
        }

        public SoSFTrigger input3
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input3;
            }
        }

        public SoSFTrigger input4
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input4;
            }
        }

        public SoSFTrigger input5
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input5;
            }
        }

        public SoSFTrigger input6
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input6;
            }
        }

        public SoSFTrigger input7
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input7;
            }
        }

        public SoSFTrigger input8
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input8;
            }
        }

        public SoSFTrigger input9
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_input9;
            }
        }

        /// <summary>
        /// The only output. Like the inputs, it can no longer be read once the object is disposed.
        /// </summary>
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

        /// <summary>
        /// Called once from the static constructor after the flag is set; registers the native
        /// class.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoTriggerAny_InitClass();
        }

        /// <summary>
        /// c is not passed on; the base always receives AttachExisting. The handle has to be set
        /// before InitializeManagedFields runs, and a throw from either step disposes the object.
        /// </summary>
        protected internal unsafe SoTriggerAny(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.AttachExisting)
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
        /// Forwards the command to the base; nothing native is attached here.
        /// </summary>
        protected internal SoTriggerAny(SoNetBase.ConstructorCommand c): base(c)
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
        /// The flag first, so NativeDerivedClassInit's guard passes. Then SoNetBase's static
        /// constructor, which C# does not run for a derived type on its own. Then native
        /// registration, whose failure leaves the type uninitialized for good.
        /// </summary>
        static SoTriggerAny()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoTriggerAny.NativeDerivedClassInit();
        }

    }

}
