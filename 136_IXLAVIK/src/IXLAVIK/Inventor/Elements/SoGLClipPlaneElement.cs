/*
 * Wraps the native SoGLClipPlaneElement as a SoClipPlaneElement subclass with two static queries
 * that return Module1 ints unchanged. The static constructor sets classInitialized, runs
 * SoNetBase's static constructor, then Module1.cuwz. Constructors and queries throw if the flag is
 * still false.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Elements
{
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    //   Use this element to select GL clipping planes.
    public class SoGLClipPlaneElement : SoClipPlaneElement
    {
        private static bool classInitialized;

        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            Module1.cuwz();
        }

        /// <summary>
        /// Used when the ConstructorCommand c goes straight to the base; only the flag check runs
        /// here.
        /// </summary>
        protected internal SoGLClipPlaneElement(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }
        /// <summary>
        /// Adopts an existing native object: the pointer becomes the handle, then managed fields
        /// are set up; c is not used.
        /// </summary>
        protected internal unsafe SoGLClipPlaneElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var ptr = obj;
            global::SoGLClipPlaneElement* __ptr = (global::SoGLClipPlaneElement*)ptr.ToPointer();
            var __ret = new IntPtr(__ptr);
            base.SetUnmanagedHandle(__ret);
            InitializeManagedFields();
        }
        static SoGLClipPlaneElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Result of Module1.ehim, returned without range checks or caching, so each call asks the
        /// native side again.
        /// </summary>
        public static int GetMaxGLPlanes()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            return Module1.ehim();
        }

        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            return Module1.ehik();
        }

    }
}
