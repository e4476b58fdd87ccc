/*
 * Reads per-index tangent vectors from a native tangent element and fetches the element that is
 * current in a given SoState. GetInstance resolves the native element for a state and wraps it as
 * a managed SoTangentElement. GetNum and Get are then used on that wrapper to read the count and
 * each SbVec3f. Static members and constructors check classInitialized, set by the static
 * constructor before the native class is registered.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;

    public class SoTangentElement : SoReplacedElement
    {
        #region Public methods
        public unsafe SbVec3f Get (int index)
        {
            // Copies 12 bytes, three 4-byte floats, from the native result into an SbVec3f. The
            // index goes to the native call without a range check; GetNum gives the count.
            SbVec3f retval = SbUtils.Marshall<SbVec3f>(((IntPtr) ((void*) global::Module1.SoTangentElement_get((global::SoTangentElement*) SoNetBase.GetUnmanagedHandle((SoNetBase) this), index))), 12);
            // Keeps this wrapper alive until the native read has used its handle.
            GC.KeepAlive((object) this);
            return retval;
        }

        public unsafe int GetNum ()
        {
            // The number of tangents in the native element, which bounds the index for Get.
            int retval = global::Module1.SoTangentElement_getNum((global::SoTangentElement*) SoNetBase.GetUnmanagedHandle((SoNetBase) this));
            GC.KeepAlive((object) this);
            return retval;
        }

        public static SoTangentElement GetInstance (SoState state)
        {
            if (SoTangentElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SoTangentElement _retval;
                global::SoTangentElement* retval = global::SoTangentElement.getInstance(((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state)));
                // A null pointer gives null. Otherwise SoNetBase.GetNetObjectStatic wraps the
                // native element as an SoTangentElement.
                _retval = (retval == ((void *)0)) ? ((null)) : ((SoTangentElement) SoNetBase.GetNetObjectStatic(((IntPtr) retval), typeof(IXLAVIK.Inventor.Elements.SoTangentElement)));
                GC.KeepAlive((object) state);
                return _retval;
            }
        }

        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoTangentElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoTangentElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Forwards the command to the base; no handle is set.
        /// </summary>
        protected internal SoTangentElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoTangentElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Wraps an existing native element. The argument c is unused, and the base always receives
        /// NativeCreation.
        /// </summary>
        protected internal unsafe SoTangentElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoTangentElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoTangentElement *p = (global::SoTangentElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }
        #endregion
        #region Obsolete functions
        /// <summary>
        /// Hidden and obsolete; returns the native class stack index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        public static int GetClassStackIndex ()
        {
            if (SoTangentElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoTangentElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoTangentElement()
        {
            // Setting the flag first lets NativeDerivedClassInit pass its guard. SoNetBase's
            // static constructor runs before native registration.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
