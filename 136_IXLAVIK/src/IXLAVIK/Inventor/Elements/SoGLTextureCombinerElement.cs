/*
 * Exposes SoGLTextureCombinerElement, derived from SoTextureCombinerElement, over a native object
 * reached through Module1. A one-time static constructor sets classInitialized, makes sure
 * SoNetBase's static constructor has run, and calls Module1.cwdr. The constructors and
 * GetClassStackIndex throw if they find the flag unset. One constructor adopts an existing native
 * pointer; the other only forwards a construction command to the base.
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
    public class SoGLTextureCombinerElement : SoTextureCombinerElement
    {
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cwdr();
        }

        /// <summary>
        /// The cast to the typed native pointer and back to IntPtr leaves the address as given. It
        /// is stored as the handle before InitializeManagedFields runs.
        /// </summary>
        unsafe protected internal SoGLTextureCombinerElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLTextureCombinerElement* unmanaged =  (global::SoGLTextureCombinerElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        protected internal SoGLTextureCombinerElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// The order is fixed: the flag comes first so that NativeDerivedClassInit's check passes,
        /// then SoNetBase, then the native call.
        /// </summary>
        static SoGLTextureCombinerElement()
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
            return global::Module1.ehut();
        }
    }
}
