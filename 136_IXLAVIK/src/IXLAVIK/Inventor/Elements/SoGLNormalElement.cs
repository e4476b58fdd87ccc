/*
 * Exposes SoGLNormalElement, a SoNormalElement subclass, over a native object reached through
 * Module1. The static constructor sets classInitialized, makes SoNetBase's static constructor run,
 * and then calls Module1.cvpr; the constructors and GetClassStackIndex throw when the flag is
 * unset. Besides the two construction paths, Send forwards an index to the native object behind
 * this instance's handle.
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
    public class SoGLNormalElement : SoNormalElement
    {
        /// <summary>
        /// Becomes true at the start of the static constructor and is never reset afterwards.
        /// </summary>
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cvpr();
        }

        protected internal SoGLNormalElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        unsafe protected internal SoGLNormalElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLNormalElement* unmanaged =  (global::SoGLNormalElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        static SoGLNormalElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static new int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            return global::Module1.ehop();
        }

        /// <summary>
        /// Reads UnmanagedHandle at call time and passes index to Module1.ehoq unchanged, so
        /// Send(3) hands over 3, with no bounds check here. It does not test classInitialized: an
        /// instance can exist only after the static constructor has run.
        /// </summary>
        unsafe public void Send(int index)
        {
            System.IntPtr ptrThis = UnmanagedHandle;
            global::Module1.ehoq((global::SoGLNormalElement*) ptrThis.ToPointer(), index);
            
        }
    }
}
