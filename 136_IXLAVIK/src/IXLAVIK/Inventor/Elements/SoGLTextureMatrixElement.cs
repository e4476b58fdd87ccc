/*
 * Wraps the native SoGLTextureMatrixElement as a SoTextureMatrixElement subclass. Its one-argument
 * matrix methods each forward to an overload with an extra trailing argument, always passing 0 for
 * it. The static constructor sets classInitialized, runs SoNetBase's static constructor, then
 * Module1.cwuw; constructors and GetClassStackIndex throw while the flag is false.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.SbLinear;

namespace IXLAVIK.Inventor.Elements
{
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SoGLTextureMatrixElement : SoTextureMatrixElement
    {
        private static bool classInitialized;

        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            Module1.cwuw();
        }

        [System.Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void TranslateEltBy(IXLAVIK.Inventor.SbVec3f translation)
        {
            // Forwards translation with 0 as the extra argument, so this overload never passes any
            // other value for it.
            TranslateEltBy(translation, 0);
}

        [System.Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void MultElt(IXLAVIK.Inventor.SbMatrix matrix)
        {
            // Forwards matrix to the two-argument MultElt with 0 as the second argument.
            MultElt(matrix, 0);
}

        [System.Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void RotateEltBy(IXLAVIK.Inventor.SbRotation translation)
        {
            // The SbRotation parameter, named translation, goes to the two-argument RotateEltBy
            // with 0.
            RotateEltBy(translation, 0);
}

        [System.Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void ScaleEltBy(IXLAVIK.Inventor.SbVec3f scaleFactor)
        {
            // Same forwarding as the others: scaleFactor plus 0.
            ScaleEltBy(scaleFactor, 0);
}

        [System.Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void MakeEltIdentity()
        {
            // The only wrapper with no argument of its own; it passes just 0 to MakeEltIdentity.
            MakeEltIdentity(0);
}

        /// <summary>
        /// Adopts an existing native object: the pointer is retyped and stored as the handle before
        /// InitializeManagedFields runs, and the base always gets Disable, whatever c is.
        /// </summary>
        protected internal unsafe SoGLTextureMatrixElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var ptr = obj;
            global::SoGLTextureMatrixElement* __ptr = (global::SoGLTextureMatrixElement*)ptr.ToPointer();
            var __ret = new IntPtr(__ptr);
            base.SetUnmanagedHandle(__ret);
            InitializeManagedFields();
        }
        protected internal SoGLTextureMatrixElement(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }
        /// <summary>
        /// Returns the int from Module1.ehxz as is.
        /// </summary>
        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            return Module1.ehxz();
        }
        /// <summary>
        /// Placed last in the class, but the runtime still runs it before any constructor or static
        /// method here; it sets the flag, then runs SoNetBase's static constructor and
        /// Module1.cwuw.
        /// </summary>
        static SoGLTextureMatrixElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }
}
