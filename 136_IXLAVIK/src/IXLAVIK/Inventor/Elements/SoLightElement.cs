/*
 * Wraps a native accumulated element that holds lights. GetLights gathers the state's light nodes
 * into a new SoNodeList, and GetMatrix reads a matrix from the state by index. Both methods are
 * static and pass only the SoState wrapper's handle to Module1. Static setup runs the flag, then
 * SoNetBase's class constructor, then the native init, and every member throws if the flag is
 * unset.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor.Elements
{
    public class SoLightElement : SoAccumulatedElement
    {
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.ccfv();
        }

        static SoLightElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        protected internal SoLightElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        protected internal unsafe SoLightElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            this.SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()));
            this.InitializeManagedFields();
        }
        public static SoNodeList GetLights(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // Each call creates a new SoNodeList and fills it through CopyFrom with the list
                // that Module1 returns for the state.
                SoNodeList __retval = default(SoNodeList);
                System.IntPtr resultPtr = SoNetBase.GetUnmanagedHandle(state);
                __retval = new SoNodeList();
                __retval.CopyFrom(global::Module1.cyer((global::SoState*)resultPtr.ToPointer()));
                // The state is kept alive only until the native list has been passed to CopyFrom.
                System.GC.KeepAlive(state);
                return __retval;
            }
        }
        public static SbMatrix GetMatrix(IXLAVIK.Inventor.Misc.SoState state, int index)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SbMatrix __0retval, __vtretval;
                System.IntPtr _state_ptr = SoNetBase.GetUnmanagedHandle(state);
                // The try/finally keeps the state wrapper alive even if marshalling the result
                // throws.
                try
                {
                    // The index is passed to Module1 without a range check here. The result is
                    // read back as a 64-byte SbMatrix.
                    __0retval = SbUtils.Marshall<SbMatrix>((System.IntPtr)global::Module1.cyes((global::SoState*)_state_ptr.ToPointer(), index), 64);
                    __vtretval = __0retval;
                    return __0retval;
                }
                finally
                {
                    System.GC.KeepAlive(state);
                }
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
                int __retval = global::Module1.cyeo();
                return __retval;
            }
        }
    }
}
