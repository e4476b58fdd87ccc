/*
 * Wraps the native SoGLModelMatrixElement as a SoModelMatrixElement subclass. The static
 * constructor sets classInitialized, runs SoNetBase's static constructor, then Module1.cvod; both
 * constructors and GetClassStackIndex throw if the flag is unset. SetElt with one argument is a
 * shorthand for the two-argument overload.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.SbLinear;

namespace IXLAVIK.Inventor.Elements
{
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SoGLModelMatrixElement : SoModelMatrixElement
    {
        private static bool classInitialized;

        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            Module1.cvod();
        }

        protected internal SoGLModelMatrixElement(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }
        /// <summary>
        /// Adopts an existing native object; c is ignored in favour of Disable, and
        /// InitializeManagedFields runs after the handle is set.
        /// </summary>
        protected internal unsafe SoGLModelMatrixElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var ptr = obj;
            global::SoGLModelMatrixElement* __ptr = (global::SoGLModelMatrixElement*)ptr.ToPointer();
            var __ret = new IntPtr(__ptr);
            base.SetUnmanagedHandle(__ret);
            InitializeManagedFields();
        }

        // sets the current GL model matrix
        [System.Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void SetElt(IXLAVIK.Inventor.SbMatrix matrix)
        {
            // Passes true as the second argument, so callers of this overload cannot choose
            // another value.
            SetElt(matrix, true);
        }
        /// <summary>
        /// Order matters: the flag is set before NativeDerivedClassInit, whose own check would
        /// throw otherwise, and SoNetBase's static constructor runs before Module1.cvod.
        /// </summary>
        static SoGLModelMatrixElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Returns Module1.ehnz's int unchanged once the flag check passes.
        /// </summary>
        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            return Module1.ehnz();
        }

    }
}
