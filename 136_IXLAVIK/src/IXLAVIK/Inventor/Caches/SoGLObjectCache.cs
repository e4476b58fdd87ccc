/*
 * Creates or adopts a native SoGLObjectCache and keeps its pointer as the wrapper's handle. The
 * static constructor sets classInitialized, runs SoNetBase's static constructor, then
 * InventorModuleInitializer.CheckLicense, so that check runs before any constructor of this class.
 * Both public constructors go through CommonConstructor with numToAllocate fixed at 1, and they
 * set up managed fields only after the handle is set.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Caches
{
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SoGLObjectCache : IXLAVIK.Inventor.SoNetBase
    {
        private static bool classInitialized;

        static SoGLObjectCache()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            InventorModuleInitializer.CheckLicense();
        }

        /// <summary>
        /// Shorthand for sharable = true: new SoGLObjectCache(t) ends up calling
        /// SoGLObjectCache_new((int)t, 1, 1).
        /// </summary>
        public SoGLObjectCache(IXLAVIK.Inventor.OglObjects.SoGLDisplayList.Types type)
            : base(ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            CommonConstructor(type, true, 1);
            InitializeManagedFields();
        }

        public SoGLObjectCache(IXLAVIK.Inventor.OglObjects.SoGLDisplayList.Types type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sharable)
            : base(ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            CommonConstructor(type, sharable, 1);
            InitializeManagedFields();
        }

        /// <summary>
        /// Adopts an existing native cache instead of creating one; c is not used, and the handle
        /// is set with the same true argument that CommonConstructor passes.
        /// </summary>
        protected internal unsafe SoGLObjectCache(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var ptr = obj;
            global::SoGLObjectCache* __ptr = (global::SoGLObjectCache*)ptr.ToPointer();
            var __ret = new IntPtr(__ptr);
            base.SetUnmanagedHandle(__ret, true);
            InitializeManagedFields();

        }

        protected internal SoGLObjectCache(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }


        /// <summary>
        /// Makes the native cache of GL objects of the given type; sharable lets GL contexts share it.
        /// </summary>
        private unsafe void CommonConstructor(IXLAVIK.Inventor.OglObjects.SoGLDisplayList.Types type, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sharable, int numToAllocate)
        {
            // The enum value is passed as its int and sharable as 1 or 0; the pointer returned by
            // SoGLObjectCache_new becomes this wrapper's handle.
            base.SetUnmanagedHandle(new IntPtr(global::Module1.SoGLObjectCache_new((int)type, sharable ? 1 : 0, numToAllocate)), true);
        }
    }
}
