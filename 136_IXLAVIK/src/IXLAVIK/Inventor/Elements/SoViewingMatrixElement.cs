/*
 * Sets and reads a native viewing matrix in a state, and lets a subclass change how the element
 * stores a matrix. The two-argument Set and the one-argument SetElt and CallSetElt default
 * sendToGL to true. CallSetElt reaches the protected virtual SetElt, so an override also runs for
 * calls from inside the assembly. Native calls get a pointer to the SbMatrix argument's own copy,
 * and sendToGL as 1 or 0. The static constructor sets classInitialized before running SoNetBase's
 * static constructor and NativeDerivedClassInit.
 */
namespace IXLAVIK.Inventor.Elements
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodes;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    public partial class SoViewingMatrixElement : SoReplacedElement
    {
        /// <summary>
        /// Set only by the static constructor; the guarded members throw while it is false.
        /// </summary>
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.cskw();
        }

        [SecuritySafeCritical]
        protected internal SoViewingMatrixElement(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        [SecuritySafeCritical]
        protected internal unsafe SoViewingMatrixElement(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.ALLOC)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            IntPtr ptr;
            global::SoViewingMatrixElement* vePtr = (global::SoViewingMatrixElement*) obj.ToPointer();
            ptr = new IntPtr((void*) vePtr);
            base.SetUnmanagedHandle(ptr);
            base.InitializeManagedFields();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void SetElt(SbMatrix matrix)
        {
            this.SetElt(matrix, true);
        }

        [SecuritySafeCritical]
        internal void CallSetElt(SbMatrix matrix)
        {
            // Lets code in the assembly set a matrix with sendToGL true, even though SetElt is
            // protected.
            this.CallSetElt(matrix, true);
        }

        [SecuritySafeCritical]
        internal void CallSetElt(SbMatrix matrix, [MarshalAs(UnmanagedType.U1)] bool sendToGL)
        {
            // SetElt is virtual here, so this dispatches to a subclass override when one exists.
            this.SetElt(matrix, sendToGL);
        }

        [SecuritySafeCritical]
        public static void Set(IXLAVIK.Inventor.Misc.SoState state, SoNode node, SbMatrix matrix)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Set(state, node, matrix, true);
        }

        [SecuritySafeCritical]
        public static unsafe SbMatrix Get(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            try
            {
                SbMatrix ret;
                IntPtr ptr;
                ptr = SoNetBase.GetUnmanagedHandle(state);
                global::SbMatrix* tempRet = Module1.ddsl((global::SoState*) ptr.ToPointer());
                ret = SbUtils.Marshall<SbMatrix>((IntPtr) tempRet, 0x40);
                return ret;
            }
            finally
            {
                GC.KeepAlive(state);
            }
        }

        [Obsolete(""), EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return Module1.ddsj();
        }

        static SoViewingMatrixElement()
        {
            // Set before NativeDerivedClassInit, which checks it and would otherwise throw.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Sets the matrix to the given one; sendToGL also sends it to GL.
        /// </summary>
        protected virtual unsafe void SetElt(SbMatrix matrix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sendToGL)
        {
            // matrix is a by-value parameter, so &matrix points at this call's own copy and is
            // valid only until the call returns; sendToGL goes across as 1 or 0.
            global::Module1.SoViewingMatrixElement_setElt((global::SoViewingMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbMatrix*)&matrix, sendToGL ? 1 : 0);
            System.GC.KeepAlive(this);
        }
        /// <summary>
        /// Sets the viewing matrix in the state; sendToGL also sends it to GL.
        /// </summary>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, SbMatrix matrix, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool sendToGL)
        {
            // &matrix points at this call's copy of the matrix, and both state and node are kept
            // alive until the native set has returned.
            global::Module1.SoViewingMatrixElement_set((global::SoState*)GetUnmanagedHandle(state).ToPointer(), (global::SoNode*)GetUnmanagedHandle(node).ToPointer(), (global::SbMatrix*)&matrix, sendToGL ? 1 : 0);
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(node);
        }
    }
}
