/*
 * Wraps a native gate engine whose input type is chosen at creation. The public constructor passes
 * a System.Type to Module1.SoGate_new and sends the pointer it gets back through the IntPtr
 * constructor. That constructor sets the handle and calls InitializeManagedFields, which wraps the
 * native output, enable and trigger by name and fetches the typed input. If either step throws,
 * the finally block disposes the partly built object. Each property getter throws
 * ObjectDisposedException once the object is disposed.
 */
#pragma warning disable 1591

namespace IXLAVIK.Inventor.Engines
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Engines;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Generic;

    /// <summary>
    /// SoGate class is an engine with an input, an output, an enable and a trigger field.
    /// </summary>
    public sealed partial class SoGate : SoEngine
    {
        private IXLAVIK.Inventor.Fields.SoMField m_input;
        private IXLAVIK.Inventor.Engines.SoEngineOutput m_output;
        private IXLAVIK.Inventor.Fields.SoSFBool m_enable;
        private IXLAVIK.Inventor.Fields.SoSFTrigger m_trigger;

        /*c++
            SoSFBool enable;
        */
        public IXLAVIK.Inventor.Fields.SoSFBool enable
        {
            get
            {
                // After disposal the stored wrapper is not returned; an ObjectDisposedException is
                // thrown instead.
                if (HasDispose
                    ) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_enable;
            }
        }

        /*c++
            SoSFTrigger trigger;
        */
        public IXLAVIK.Inventor.Fields.SoSFTrigger trigger
        {
            get
            {
                if (HasDispose
                    ) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_trigger;
            }
        }

        /*c++
            SoMField input;
        */
        public IXLAVIK.Inventor.Fields.SoMField input
        {
            get
            {
                if (HasDispose
                    ) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_input;
            }
        }

        /*c++
            SoEngineOutput output;
        */
        public IXLAVIK.Inventor.Engines.SoEngineOutput output
        {
            get
            {
                if (HasDispose
                    ) {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_output;
            }
        }

        protected internal unsafe SoGate(System.IntPtr obj, SoNetBase.ConstructorCommand c)
        : base(SoNetBase.ConstructorCommand.Internal)
        {
            bool success = false;
            // success becomes true only after both steps complete, so the finally block can tell
            // an exception path from a normal exit.
            try {
                global::SoGate* ptr = (global::SoGate*)obj.ToPointer();
                System.IntPtr handle = new System.IntPtr(ptr);
                this.SetUnmanagedHandle(handle, true);
                InitializeManagedFields();
                success = true;
            }
            finally {
                if (!success
                    ) {
                    // Reached only when an exception escaped the try block; that exception still
                    // propagates after Dispose(true).
                    Dispose(true);
                }
            }
        }

        protected internal SoGate(SoNetBase.ConstructorCommand c)
        : base(c)
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		protected sealed override void Evaluate()
        {
            // Always throws when called.
            throw new System.Exception("This type does not support derivation");
        }


        protected new unsafe void InitializeManagedFields()
        {
            // Each wrapper is built from the pointer that the native handle returns for the name
            // "output", "enable" or "trigger".
            m_output = new IXLAVIK.Inventor.Engines.SoEngineOutput(new System.IntPtr(global::Module1.SoEngine_addOutput(UnmanagedHandle.ToPointer(), "output")), ConstructorCommand.CreateFromInstance);
            m_enable = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enable")), ConstructorCommand.CreateFromInstance);
            m_trigger = new IXLAVIK.Inventor.Fields.SoSFTrigger(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "trigger")), ConstructorCommand.CreateFromInstance);
            // The input is a field of the type the gate was made for.
            m_input = (IXLAVIK.Inventor.Fields.SoMField)global::Module1.SoGate_getInput((global::SoGate*)UnmanagedHandle.ToPointer());
            // The base initialization runs after this class's fields are assigned.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// A gate whose input and output are multiple fields of the given field type.
        /// </summary>
        public unsafe SoGate(System.Type type) : this(new System.IntPtr(global::Module1.SoGate_new(type)), SoNetBase.ConstructorCommand.CreateInstance) { }
    }
}
