/*
 * Wraps the native model-matrix element in two layers. Public static methods read or change the
 * model matrix held in an SoState. Protected virtual instance methods set, multiply, translate,
 * rotate, scale, reset, push and pop the matrix of this element's own handle. Internal Call*
 * methods let other code in the assembly reach those virtuals, so overrides in subclasses such as
 * SoBBoxModelMatrixElement and SoModelScaleElement are honoured. Overloads without sendToGL pass
 * true, and the matrix that PushMatrixElt returns is what PopMatrixElt takes.
 */
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SbLinear;
namespace IXLAVIK.Inventor.Elements
{
    public class SoModelMatrixElement : SoAccumulatedElement
    {
        /// <summary>
        /// Only the static constructor sets this flag. Constructors and static members check it
        /// before using Module1.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.cdrt();
        }

        /// <summary>
        /// Shorthand that passes sendToGL as true. Subclasses reach it through their own wrappers,
        /// for example SoBBoxModelMatrixElement.CallSetElt.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected void SetElt(SbMatrix matrix)
        {
            this.SetElt(matrix, true);
        }

        /// <summary>
        /// Each internal Call* method forwards to the protected virtual of the same name, so a
        /// subclass override runs when internal code calls it.
        /// </summary>
        internal SbMatrix CallPushMatrixElt()
        {
            return this.PushMatrixElt();
        }
        internal void CallScaleEltBy(SbVec3f scaleFactor)
        {
            this.ScaleEltBy(scaleFactor);
        }
        internal void CallSetElt(SbMatrix matrix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sendToGL)
        {
            this.SetElt(matrix, sendToGL);
        }
        /// <summary>
        /// Routes through the two-argument CallSetElt with sendToGL set to true.
        /// </summary>
        internal void CallSetElt(SbMatrix matrix)
        {
            CallSetElt(matrix, true);
        }
        /// <summary>
        /// Takes the matrix that a prior CallPushMatrixElt returned.
        /// </summary>
        internal void CallPopMatrixElt(SbMatrix m)
        {
            this.PopMatrixElt(m);
        }
        /// <summary>
        /// The parameter is named translation but holds an SbRotation, and it is passed on to
        /// RotateEltBy.
        /// </summary>
        internal void CallRotateEltBy(SbRotation translation)
        {
            this.RotateEltBy(translation);
        }
        internal void CallMakeEltIdentity()
        {
            this.MakeEltIdentity();
        }
        internal void CallTranslateEltBy(SbVec3f translation)
        {
            this.TranslateEltBy(translation);
        }
        internal void CallMultElt(SbMatrix matrix)
        {
            this.MultElt(matrix);
        }
        public static void MakeIdentity(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                System.IntPtr _state = SoNetBase.GetUnmanagedHandle(state);
                System.IntPtr _node = SoNetBase.GetUnmanagedHandle(node);
                // Acts on the state through Module1 rather than on this element's handle. The node
                // pointer is passed along with it.
                global::Module1.czkd((global::SoState*)_state.ToPointer(), (global::SoNode*)_node.ToPointer());
                System.GC.KeepAlive(state);
                System.GC.KeepAlive(node);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete()]
        public new static int GetClassStackIndex()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                int __retval = global::Module1.czkb();
                return __retval;
            }
        }
        /// <summary>
        /// Passes sendToGL as true by calling the four-argument Set.
        /// </summary>
        public static void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, SbMatrix matrix)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Set(state, node, matrix, true);
        }
        public static SbMatrix Get(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // The handle is fetched before the try block, so a failure here does not reach the
                // finally.
                System.IntPtr _state_ptr = SoNetBase.GetUnmanagedHandle(state);
                try
                {
                    {
                        SbMatrix __vtretval;
                        // Reads the state's model matrix as a 64-byte SbMatrix. The try/finally
                        // keeps the state wrapper alive even if this read throws.
                        SbMatrix __retval0 = SbUtils.Marshall<SbMatrix>((System.IntPtr)global::Module1.czkn((global::SoState*)_state_ptr.ToPointer()), 64);
                        __vtretval = __retval0;
                        return __retval0;
                    }
                }
                finally
                {
                    System.GC.KeepAlive(state);
                }
            }
        }
        static SoModelMatrixElement()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        protected internal SoModelMatrixElement(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        protected internal unsafe SoModelMatrixElement(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONSTRUCTOR)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            this.SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()));
            this.InitializeManagedFields();
        }
        public static SbMatrix GetCombinedCullMatrix(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                System.IntPtr _state_ptr = SoNetBase.GetUnmanagedHandle(state);
                try
                {
                    {
                        SbMatrix __vtretval;
                        // Uses the same read pattern as Get but calls a different Module1 entry
                        // point. The result is again copied back as 64 bytes.
                        SbMatrix __retval0 = SbUtils.Marshall<SbMatrix>((System.IntPtr)global::Module1.czkm((global::SoState*)_state_ptr.ToPointer()), 64);
                        __vtretval = __retval0;
                        return __retval0;
                    }
                }
                finally
                {
                    System.GC.KeepAlive(state);
                }
            }
        }


        /// <summary>
        /// Sets the matrix to the given one; sendToGL also sends it to GL.
        /// </summary>
        protected virtual unsafe void SetElt(SbMatrix matrix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sendToGL)
        {
            // sendToGL crosses as 1 or 0, and the matrix is passed as the address of this frame's
            // copy.
            global::Module1.SoModelMatrixElement_setElt((global::SoModelMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbMatrix*)&matrix, sendToGL ? 1 : 0);
            System.GC.KeepAlive(this);
        }
        protected virtual unsafe void MultElt(SbMatrix matrix)
        {
            // The matrix is passed as the address of the local copy. What the multiply does is
            // decided by the native element.
            global::Module1.SoModelMatrixElement_multElt((global::SoModelMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbMatrix*)&matrix);
            System.GC.KeepAlive(this);
        }
        protected virtual unsafe void TranslateEltBy(SbVec3f translation)
        {
            global::Module1.SoModelMatrixElement_translateEltBy((global::SoModelMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbVec3f*)&translation);
            System.GC.KeepAlive(this);
        }
        protected virtual unsafe void RotateEltBy(SbRotation translation)
        {
            // The parameter named translation is an SbRotation and is passed as an SbRotation
            // pointer.
            global::Module1.SoModelMatrixElement_rotateEltBy((global::SoModelMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbRotation*)&translation);
            System.GC.KeepAlive(this);
        }
        protected virtual unsafe void ScaleEltBy(SbVec3f scaleFactor)
        {
            // The scale vector is passed as the address of this frame's SbVec3f copy.
            global::Module1.SoModelMatrixElement_scaleEltBy((global::SoModelMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbVec3f*)&scaleFactor);
            System.GC.KeepAlive(this);
        }
        protected virtual unsafe void MakeEltIdentity()
        {
            global::Module1.SoModelMatrixElement_makeEltIdentity((global::SoModelMatrixElement*)UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Saves the current matrix, which PopMatrixElt restores; returns it.
        /// </summary>
        protected virtual unsafe SbMatrix PushMatrixElt()
        {
            // The native result is copied back into a managed SbMatrix of 64 bytes before the
            // handle is released for collection.
            SbMatrix result = SbUtils.Marshall<SbMatrix>((System.IntPtr)global::Module1.SoModelMatrixElement_pushMatrixElt((global::SoModelMatrixElement*)UnmanagedHandle.ToPointer()), 64);
            System.GC.KeepAlive(this);
            return result;
        }
        protected virtual unsafe void PopMatrixElt(SbMatrix m)
        {
            // Passes the matrix that an earlier PushMatrixElt returned, as the address of this
            // frame's copy.
            global::Module1.SoModelMatrixElement_popMatrixElt((global::SoModelMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbMatrix*)&m);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the model matrix in the state to the given one; sendToGL also sends it to GL.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, SbMatrix matrix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sendToGL)
        {
            // Fetches the state and node handles inline, passes sendToGL as 1 or 0, and keeps both
            // wrappers alive until the call returns.
            global::Module1.SoModelMatrixElement_set((global::SoState*)GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)GetUnmanagedHandle(node).ToPointer(), (global::SbMatrix*)&matrix, sendToGL ? 1 : 0);
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(node);
        }
    }
}
