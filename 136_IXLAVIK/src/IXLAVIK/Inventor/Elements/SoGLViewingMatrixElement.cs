/*
 * Exposes SoGLViewingMatrixElement, a SoViewingMatrixElement subclass, over a native object
 * reached through Module1. It is set up once by a static constructor that sets classInitialized,
 * forces SoNetBase's static constructor and calls Module1.cxed, and construction and
 * GetClassStackIndex check that flag. The public SetElt here forwards to an inherited two-argument
 * SetElt with true as the second argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.GL.Elements;
using IXLAVIK.Inventor.Nodes.ShaderProgram;

namespace IXLAVIK.Inventor.Elements
{
    /// <exclude/>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public class SoGLViewingMatrixElement : SoViewingMatrixElement
    {
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cxed();
        }

        /// <summary>
        /// Hides the base one-argument SetElt and always passes true as the second argument, so
        /// SetElt(m) means SetElt(m, true).
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
        public new void SetElt(SbMatrix matrix)
        {
            SetElt(matrix, true);
        }

        protected internal SoGLViewingMatrixElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// obj becomes the handle only after the base is built, and the base gets DEFER in place of
        /// c.
        /// </summary>
        unsafe protected internal SoGLViewingMatrixElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLViewingMatrixElement* unmanaged =  (global::SoGLViewingMatrixElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        static SoGLViewingMatrixElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static new int GetClassStackIndex()
        {
            // Guarded by the same flag as the constructors before it returns the value from
            // Module1.eiab.
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            return global::Module1.eiab();
        }
    }
}
