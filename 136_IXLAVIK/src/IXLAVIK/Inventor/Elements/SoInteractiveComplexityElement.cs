/*
 * Wraps a native accumulated element tied to SoInteractiveComplexity nodes. Set records a node in
 * a state, and GetBooleanFieldValue and GetScalarFieldValue read a field's value as seen through
 * that state. Each public member is static and forwards raw state, node or field pointers to
 * Module1, after the usual check that static setup ran. On the instance side, a GCHandle field is
 * freed in DisposeInternal before the base dispose runs.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.Elements
{
    public class SoInteractiveComplexityElement : SoAccumulatedElement
    {
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.cbfo();
        }

        /// <summary>
        /// Frees the strong handle only when HasDispose is false. It checks IsAllocated first, so a
        /// handle that was never allocated or was already freed is not freed again. The base
        /// dispose always runs afterwards, whichever branch is taken.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            if (this.HasDispose == false)
            {
                if(m_setElt_state_StrongReference.IsAllocated)
                {
                    m_setElt_state_StrongReference.Free();
                }
            }
            base.DisposeInternal(disposingManaged);
        }
        /// <summary>
        /// A GCHandle whose IsAllocated state DisposeInternal checks before it calls Free.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_setElt_state_StrongReference;
        protected internal unsafe SoInteractiveComplexityElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            this.SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()));
            this.InitializeManagedFields();
        }
        protected internal SoInteractiveComplexityElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        static SoInteractiveComplexityElement()
        {
            // The flag is set before SoNetBase and the native init run, so the checks inside
            // NativeDerivedClassInit pass.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool GetBooleanFieldValue(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Fields.SoSFBool field)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                System.IntPtr _state = SoNetBase.GetUnmanagedHandle(state);
                System.IntPtr _field = SoNetBase.GetUnmanagedHandle(field);
                // The native call returns an integer. Any nonzero value becomes true and 0 becomes
                // false.
                bool __retval = global::Module1.cxxp((global::SoState*)_state.ToPointer(), (global::SoSFBool*)_field.ToPointer()) != 0;
                System.GC.KeepAlive(state);
                return __retval;
            }
        }
        public static double GetScalarFieldValue(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Fields.SoSField field)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                System.IntPtr _state = SoNetBase.GetUnmanagedHandle(state);
                System.IntPtr _field = SoNetBase.GetUnmanagedHandle(field);
                // The field's value is returned as a double.
                double __retval = global::Module1.cxxo((global::SoState*)_state.ToPointer(), (global::SoSField*)_field.ToPointer());
                System.GC.KeepAlive(state);
                return __retval;
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete()]
        public new static int GetClassStackIndex()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                int __retval = global::Module1.cxxm();
                return __retval;
            }
        }
        /// <summary>
        /// Static: passes the state and node pointers to Module1 and keeps both wrappers alive
        /// until the call returns.
        /// </summary>
        public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoInteractiveComplexity node)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                System.IntPtr _state = SoNetBase.GetUnmanagedHandle(state);
                System.IntPtr _node = SoNetBase.GetUnmanagedHandle(node);
                global::Module1.cxxn((global::SoState*)_state.ToPointer(), (global::SoInteractiveComplexity*)_node.ToPointer());
                System.GC.KeepAlive(state);
                System.GC.KeepAlive(node);
            }
        }
    }
}
