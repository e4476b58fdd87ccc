/*
 * Wraps the native SoSearchDepthOffsetAction in a managed SoSearchAction subclass whose static
 * constructor sets classInitialized, runs SoNetBase's static constructor, then calls Module1.dkbq,
 * with every constructor checking that flag first.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Actions
{
    public class SoSearchDepthOffsetAction : SoSearchAction
    {
        private static bool classInitialized;

        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            Module1.dkbq();
        }

        protected internal SoSearchDepthOffsetAction(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }
        /// <summary>
        /// Adopts an existing native object: c is ignored and the base always gets Disable, the
        /// pointer is only retyped before becoming the handle, and managed fields are set up after
        /// it.
        /// </summary>
        protected internal unsafe SoSearchDepthOffsetAction(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var ptr = obj;
            global::SoSearchDepthOffsetAction* __ptr = (global::SoSearchDepthOffsetAction*)ptr.ToPointer();
            var __ret = new IntPtr(__ptr);
            base.SetUnmanagedHandle(__ret);
            InitializeManagedFields();
        }
        static SoSearchDepthOffsetAction()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Empty override that does not call the base, so it adds no work of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override void EnableElements() {}
    }
}
