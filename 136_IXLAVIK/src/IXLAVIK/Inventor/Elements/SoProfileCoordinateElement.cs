/*
 * Reads profile coordinates from a native profile coordinate element, which may hold either 2D or
 * 3D points. GetInstance returns the element that is current in an SoState. On that wrapper,
 * GetNum gives the point count and Is2D tells which form is stored. Get2 or Get3 then copy one
 * point by index into an SbVec2f or an SbVec3f. Each native read keeps the wrapper alive until it
 * returns, and static members check classInitialized, which the static constructor sets first.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;

    public class SoProfileCoordinateElement : SoReplacedElement
    {
        #region Public methods
        /// <summary>
        /// Copies 12 bytes, three 4-byte floats, from the native result into an SbVec3f. The index
        /// is not range-checked here.
        /// </summary>
        public unsafe SbVec3f Get3 (int index)
        {
            SbVec3f retval = SbUtils.Marshall<SbVec3f>(((IntPtr) ((void*) global::Module1.SoProfileCoordinateElement_get3((global::SoProfileCoordinateElement*) SoNetBase.GetUnmanagedHandle((SoNetBase) this), index))), 12);
            GC.KeepAlive((object) this);
            return retval;
        }

        /// <summary>
        /// Same as Get3 but copies 8 bytes, two floats, into an SbVec2f. Is2D tells which accessor
        /// matches the stored data.
        /// </summary>
        public unsafe SbVec2f Get2 (int index)
        {
            SbVec2f retval = SbUtils.Marshall<SbVec2f>(((IntPtr) ((void*) global::Module1.SoProfileCoordinateElement_get2((global::SoProfileCoordinateElement*) SoNetBase.GetUnmanagedHandle((SoNetBase) this), index))), 8);
            GC.KeepAlive((object) this);
            return retval;
        }

        
        /// <summary>
        /// The attribute marshals the result as a one-byte bool.
        /// </summary>
        [return:MarshalAs(UnmanagedType.U1)]
        public unsafe bool Is2D ()
        {
            // A native result of 0 maps to false and any other value maps to true, so a return of
            // 2 still reads as true.
            bool retval = (global::Module1.SoProfileCoordinateElement_is2D((global::SoProfileCoordinateElement*) SoNetBase.GetUnmanagedHandle((SoNetBase) this)) == ((int) 0)) ? (((bool) false)) : (((bool) true));
            GC.KeepAlive((object) this);
            return retval;
        }

        public unsafe int GetNum ()
        {
            // This count bounds the index for Get2 and Get3.
            int retval = global::Module1.SoProfileCoordinateElement_getNum((global::SoProfileCoordinateElement*) SoNetBase.GetUnmanagedHandle((SoNetBase) this));
            GC.KeepAlive((object) this);
            return retval;
        }

        public static SoProfileCoordinateElement GetInstance (SoState state)
        {
            if (SoProfileCoordinateElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                SoProfileCoordinateElement _retval;
                global::SoProfileCoordinateElement* retval = global::SoProfileCoordinateElement.getInstance(((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state)));
                // A null pointer gives null. Otherwise the native element is wrapped as an
                // SoProfileCoordinateElement.
                _retval = (retval == ((void *)0)) ? ((null)) : ((SoProfileCoordinateElement) SoNetBase.GetNetObjectStatic(((IntPtr) retval), typeof(IXLAVIK.Inventor.Elements.SoProfileCoordinateElement)));
                GC.KeepAlive((object) state);
                return _retval;
            }
        }

        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoProfileCoordinateElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoProfileCoordinateElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Forwards the command to the base without setting a handle.
        /// </summary>
        protected internal SoProfileCoordinateElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoProfileCoordinateElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Wraps an existing native element. The argument c is unused, and the base always receives
        /// NativeCreation.
        /// </summary>
        protected internal unsafe SoProfileCoordinateElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoProfileCoordinateElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoProfileCoordinateElement *p = (global::SoProfileCoordinateElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }
        #endregion
        #region Obsolete functions
        /// <summary>
        /// Hidden and obsolete; forwards to the native class stack index.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        public static int GetClassStackIndex ()
        {
            if (SoProfileCoordinateElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoProfileCoordinateElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoProfileCoordinateElement()
        {
            // Set first so that NativeDerivedClassInit's guard passes. SoNetBase's static
            // constructor runs before native registration.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
