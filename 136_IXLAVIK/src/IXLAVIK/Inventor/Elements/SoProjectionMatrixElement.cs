/*
 * Reads and writes the projection matrix held in a native projection matrix element. Get fetches
 * the matrix that is current in an SoState and copies it into a managed SbMatrix. Instance updates
 * go through CallSetElt and the virtual SetElt, which hands the native setter a pointer to the
 * matrix. classInitialized guards the static members and is set first by the static constructor.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;

    public partial class SoProjectionMatrixElement : SoReplacedElement
    {
        #region Public methods
        /// <summary>
        /// Dispatches to the virtual SetElt, so a subclass override receives the matrix.
        /// </summary>
        internal unsafe void CallSetElt (SbMatrix matrix)
        {
            SetElt(matrix);
        }

        public static SbMatrix Get (SoState state)
        {
            if (SoProjectionMatrixElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SbMatrix _retval;
                try
                {
                    // Copies 64 bytes, sixteen 4-byte floats, from the pointer returned for the
                    // state into a managed SbMatrix.
                    _retval = SbUtils.Marshall<SbMatrix>(((IntPtr) ((void*) global::SoProjectionMatrixElement.get(((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state))))), 64);
                }
                finally
                {
                    // The finally block keeps the state alive even when the copy throws.
                    GC.KeepAlive((object) state);
                }
                return _retval;
            }
        }
        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoProjectionMatrixElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoProjectionMatrixElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Adopts a native pointer as the handle. The argument c is unused, and the base gets
        /// NativeCreation.
        /// </summary>
        protected internal unsafe SoProjectionMatrixElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoProjectionMatrixElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoProjectionMatrixElement *p = (global::SoProjectionMatrixElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }

        protected internal SoProjectionMatrixElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoProjectionMatrixElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        #endregion
        #region Obsolete functions
        /// <summary>
        /// Obsolete and hidden; returns the native class stack index.
        /// </summary>
        [Obsolete("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex ()
        {
            if (SoProjectionMatrixElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoProjectionMatrixElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoProjectionMatrixElement()
        {
            // Set before NativeDerivedClassInit so that its guard passes.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Sets the matrix to the given one.
        /// </summary>
        protected virtual unsafe void SetElt(SbMatrix matrix)
        {
            // Passes the address of the matrix parameter, which is this call's own copy, so the
            // pointer is valid only while the native setter runs.
            global::Module1.SoProjectionMatrixElement_setElt((global::SoProjectionMatrixElement*)UnmanagedHandle.ToPointer(), (global::SbMatrix*)&matrix);
            System.GC.KeepAlive(this);
        }
    }
}
