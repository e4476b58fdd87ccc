/*
 * Reads per-index normal vectors from a native normal element and fetches the element that is
 * current in a given SoState. GetInstance resolves the native element for a state and wraps it as
 * a managed SoNormalElement. GetNum and Get are then called on that wrapper to read the count and
 * each SbVec3f by index. Static members and constructors check classInitialized, which the static
 * constructor sets before registering the native class.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;

    public class SoNormalElement : SoReplacedElement
    {
        #region Public methods
        public unsafe SbVec3f Get (int index)
        {
            // The native call returns a pointer to the vector. SbUtils.Marshall copies 12 bytes,
            // three 4-byte floats, into a managed SbVec3f. The index is passed through without a
            // range check; GetNum gives the count.
            SbVec3f retval = SbUtils.Marshall<SbVec3f>(((IntPtr) ((void*) global::Module1.SoNormalElement_get((global::SoNormalElement*) SoNetBase.GetUnmanagedHandle((SoNetBase) this), index))), 12);
            // Keeps this wrapper alive until the native read has finished with its handle.
            GC.KeepAlive((object) this);
            return retval;
        }

        public unsafe int GetNum ()
        {
            // The number of normals in the native element, which is the upper bound for the index
            // given to Get.
            int retval = global::Module1.SoNormalElement_getNum((global::SoNormalElement*) SoNetBase.GetUnmanagedHandle((SoNetBase) this));
            GC.KeepAlive((object) this);
            return retval;
        }

        public static SoNormalElement GetInstance (SoState state)
        {
            if (SoNormalElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SoNormalElement _retval;
                global::SoNormalElement* retval = global::SoNormalElement.getInstance(((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state)));
                // A null pointer becomes null. Otherwise SoNetBase.GetNetObjectStatic wraps the
                // native element as an SoNormalElement.
                _retval = (retval == ((void *)0)) ? ((null)) : ((SoNormalElement) SoNetBase.GetNetObjectStatic(((IntPtr) retval), typeof(IXLAVIK.Inventor.Elements.SoNormalElement)));
                GC.KeepAlive((object) state);
                return _retval;
            }
        }

        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoNormalElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoNormalElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Forwards the command to the base without attaching a native pointer.
        /// </summary>
        protected internal SoNormalElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoNormalElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Wraps an existing native element. The argument c is ignored and NativeCreation is always
        /// passed to the base, then the pointer is stored as the handle.
        /// </summary>
        protected internal unsafe SoNormalElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoNormalElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoNormalElement *p = (global::SoNormalElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }
        #endregion
        #region Obsolete functions
        /// <summary>
        /// Hidden from editors and marked obsolete; returns the native class stack index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        public static int GetClassStackIndex ()
        {
            if (SoNormalElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoNormalElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoNormalElement()
        {
            // Setting the flag first lets NativeDerivedClassInit pass its own guard. SoNetBase's
            // static constructor is forced to run before the native class is registered.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
