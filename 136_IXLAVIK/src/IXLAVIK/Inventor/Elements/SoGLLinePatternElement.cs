/*
 * Exposes SoGLLinePatternElement, derived from SoLinePatternElement, over a native object reached
 * through Module1. Class setup runs once in the static constructor, in this order: set the
 * classInitialized flag, run SoNetBase's static constructor, then call Module1.cvku. Each
 * constructor and GetClassStackIndex refuses to run without the flag. An instance is built either
 * from a construction command alone or around an existing native pointer.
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
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    [System.Obsolete("See documentation for more details")]
    public class SoGLLinePatternElement : SoLinePatternElement
    {
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cvku();
        }

        protected internal SoGLLinePatternElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// The base always receives DEFER, not c. obj is then attached as the handle, and
        /// InitializeManagedFields runs after that.
        /// </summary>
        unsafe protected internal SoGLLinePatternElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLLinePatternElement* unmanaged =  (global::SoGLLinePatternElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        static SoGLLinePatternElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Hides the base member with new, so a call made through this class gets the value of
        /// Module1.ehnk rather than going to the base class's member.
        /// </summary>
        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static new int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            return global::Module1.ehnk();
        }
    }
}
