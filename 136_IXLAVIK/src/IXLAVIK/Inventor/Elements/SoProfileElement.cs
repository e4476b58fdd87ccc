/*
 * Wraps a native accumulated element that collects SoProfile nodes in a state. Add appends a
 * profile through Module1, and Get returns the state's profiles in a new SoNodeList. Both are
 * static and take the state's unmanaged handle. Static setup follows the usual order of flag,
 * SoNetBase class constructor, then native init, and each member throws if the flag is unset.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.Elements
{
    public class SoProfileElement : SoAccumulatedElement
    {
        /// <summary>
        /// Declared without explicit values, so START_FIRST, START_NEW and ADD_TO_CURRENT are 0, 1
        /// and 2 in that order.
        /// </summary>
        public enum ProfileType
        {
            START_FIRST,
            
            START_NEW,
            
            ADD_TO_CURRENT
        }
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.cign();
        }

        /// <summary>
        /// Passes the state and profile pointers to Module1 and keeps both wrappers alive until the
        /// call returns.
        /// </summary>
        public static void Add(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoProfile profile)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                System.IntPtr _state = SoNetBase.GetUnmanagedHandle(state);
                System.IntPtr _profile = SoNetBase.GetUnmanagedHandle(profile);
                global::Module1.darg((global::SoState*)_state.ToPointer(), (global::SoProfile*)_profile.ToPointer());
                System.GC.KeepAlive(state);
                System.GC.KeepAlive(profile);
            }
        }
        public static SoNodeList Get(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SoNodeList __retval = default(SoNodeList);
                System.IntPtr resultPtr = SoNetBase.GetUnmanagedHandle(state);
                // Each call creates a new SoNodeList and fills it through CopyFrom with what
                // Module1 returns for the state.
                __retval = new SoNodeList();
                __retval.CopyFrom(global::Module1.dari((global::SoState*)resultPtr.ToPointer()));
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
                // Comes straight from Module1. The new modifier hides the base class's version.
                int __retval = global::Module1.darf();
                return __retval;
            }
        }
        static SoProfileElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        protected internal SoProfileElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        protected internal unsafe SoProfileElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            this.SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()));
            this.InitializeManagedFields();
        }
    }
}
