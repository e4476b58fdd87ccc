/*
 * Exposes SoGLProjectionMatrixElement, a SoProjectionMatrixElement subclass, over a native object
 * reached through Module1, with the same once-only static setup guarded by classInitialized.
 * Beyond construction and GetClassStackIndex, it routes matrix updates. The public one-argument
 * SetElt always forwards to the protected SetElt with sendToGL set to true. That overload hands
 * the matrix and the flag to Module1.SoGLProjectionMatrixElement_setElt through this instance's
 * handle.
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
    public class SoGLProjectionMatrixElement : SoProjectionMatrixElement
    {
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cvvi();
        }

        protected internal SoGLProjectionMatrixElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// The base is built with DEFER; obj then becomes the handle that SetElt later
        /// dereferences.
        /// </summary>
        unsafe protected internal SoGLProjectionMatrixElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLProjectionMatrixElement* unmanaged =  (global::SoGLProjectionMatrixElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        /// <summary>
        /// Hides the base SetElt and always asks for the GL send, so SetElt(m) acts as SetElt(m,
        /// true).
        /// </summary>
        [System.Obsolete("Method is erroneousnly public. It would be moved into protected section in future release. Please check the use of this method with the new visibilty.")]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public new void SetElt(SbMatrix matrix)
        {
            SetElt(matrix, true);
        }

        static SoGLProjectionMatrixElement()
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
            return global::Module1.ehpy();
        }


        /// <summary>
        /// Sets the matrix; sendToGL also sends it to GL.
        /// </summary>
        protected unsafe void SetElt(SbMatrix matrix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sendToGL)
        {
            // sendToGL is turned into 1 or 0. The matrix is passed by the address of this method's
            // own parameter, which holds a copy because SbMatrix is taken by value.
            global::Module1.SoGLProjectionMatrixElement_setElt((global::SoGLProjectionMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbMatrix*)&matrix, sendToGL ? 1 : 0);
            // Keeps this object reachable until the native call has returned, so the handle read
            // above still belongs to a live object.
            System.GC.KeepAlive(this);
        }
    }
}
