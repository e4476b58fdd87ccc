/*
 * Wraps a native bounding-box model-matrix element that extends SoModelMatrixElement, adding its
 * own class stack index and a static Reset that passes a state and a node to Module1. The static
 * constructor sets classInitialized, forces SoNetBase's class constructor to run, and then runs
 * the derived native init. Every member after that re-checks the flag and throws if it is false. A
 * wrapper is built either around an existing unmanaged pointer or by passing a ConstructorCommand
 * to the base.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor.Elements
{
    public class SoBBoxModelMatrixElement : SoModelMatrixElement
    {
        /// <summary>
        /// Only the static constructor sets this flag. Each member checks it before calling into
        /// Module1.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.bqfm();
        }

        /// <summary>
        /// Gives internal code access to the inherited protected SetElt(matrix), which passes
        /// sendToGL as true.
        /// </summary>
        internal void CallSetElt(SbMatrix matrix)
        {
            this.SetElt(matrix);
        }
        static SoBBoxModelMatrixElement()
        {
            classInitialized = true;
            // SoNetBase's class constructor must have run before NativeDerivedClassInit calls
            // Module1, so this line comes second.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        protected internal unsafe SoBBoxModelMatrixElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Adopts the given pointer as this wrapper's handle before InitializeManagedFields
            // runs, so that step sees a valid handle. The argument c is not used here, and the
            // base always receives CONSTRUCTOR.
            this.SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()));
            this.InitializeManagedFields();
        }
        protected internal SoBBoxModelMatrixElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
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
                // The value comes straight from Module1. The new modifier hides the base class's
                // GetClassStackIndex.
                int __retval = global::Module1.cust();
                return __retval;
            }
        }
        public static void Reset(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                System.IntPtr _state = SoNetBase.GetUnmanagedHandle(state);
                System.IntPtr _node = SoNetBase.GetUnmanagedHandle(node);
                global::Module1.cusv((global::SoState*)_state.ToPointer(), (global::SoNode*)_node.ToPointer());
                // Keeps both wrappers reachable until the native call has returned, so the garbage
                // collector cannot reclaim them while their raw pointers are in use.
                System.GC.KeepAlive(state);
                System.GC.KeepAlive(node);
            }
        }
    }
}
