/*
 * Exposes SoGLPatternElement, derived from SoPatternElement, over a native object reached through
 * Module1. The static constructor marks the class initialized, makes sure SoNetBase's static
 * constructor has run, and calls Module1.cvrc, in that order. An instance wraps either a new base
 * built from a construction command or a native pointer handed in as obj.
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
    public class SoGLPatternElement : SoPatternElement
    {
        static private bool classInitialized;

        /// <summary>
        /// Guarded like the other members, but it is only reached from the static constructor after
        /// the flag is set, so the guard passes there.
        /// </summary>
        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cvrc();
        }

        protected internal SoGLPatternElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        unsafe protected internal SoGLPatternElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLPatternElement* unmanaged =  (global::SoGLPatternElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        /// <summary>
        /// RunClassConstructor runs SoNetBase's static constructor at most once, so this call has
        /// no further effect if it already ran.
        /// </summary>
        static SoGLPatternElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete]
        public static new int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            return global::Module1.ehow();
        }
    }
}
