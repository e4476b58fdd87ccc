/*
 * Wraps the native polygon offset element, which carries a factor, units, a style mask and an
 * on/off switch. The static Set writes these values into the element for a given SoState and node.
 * Instance updates go through CallSetElt and the virtual SetElt. Both paths turn the managed bool
 * into 0 or 1 and pass the style as its integer value. classInitialized guards the static members
 * and is set by the static constructor before native registration.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

    public partial class SoPolygonOffsetElement : SoReplacedElement
    {
        #region Enums
        /// <summary>
        /// The values are powers of two, so styles can be OR-ed together. For example, FILLED |
        /// LINES is 3 and is cast through unchanged.
        /// </summary>
        public enum Styles
        {
            FILLED = 1,
            LINES = 2,
            POINTS = 4,
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Dispatches to the virtual SetElt, so a derived class's override is the one that runs.
        /// </summary>
        internal unsafe void CallSetElt (float factor, float units, SoPolygonOffsetElement.Styles styles, [MarshalAs(UnmanagedType.U1)] bool on)
        {
            SetElt(factor, units, styles, on);
        }

        public static void Set (SoState state, SoNode node, float factor, float units, SoPolygonOffsetElement.Styles styles, [MarshalAs(UnmanagedType.U1)] bool on)
        {
            if (SoPolygonOffsetElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // The managed Styles value is cast straight to the native Style enum, and the bool
                // becomes 1 for true and 0 for false. The state and node are passed as raw
                // handles.
                global::SoPolygonOffsetElement.set((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state), (global::SoNode*) SoNetBase.GetUnmanagedHandle((SoNetBase) node), factor, units, ((global::SoPolygonOffsetElement.Style) styles), ((on == false) ? (((int) 0)) : (((int) 1))));
                // Keeps both wrappers alive until set has returned.
                GC.KeepAlive((object) state);
                GC.KeepAlive((object) node);
            }
        }
        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoPolygonOffsetElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoPolygonOffsetElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Adopts a native pointer as the handle. The argument c is ignored in favour of
        /// NativeCreation.
        /// </summary>
        protected internal unsafe SoPolygonOffsetElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoPolygonOffsetElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoPolygonOffsetElement *p = (global::SoPolygonOffsetElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }

        protected internal SoPolygonOffsetElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoPolygonOffsetElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        #endregion
        #region Obsolete functions
        /// <summary>
        /// Marked obsolete and hidden from editors; returns the native class stack index.
        /// </summary>
        [Obsolete("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex ()
        {
            if (SoPolygonOffsetElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoPolygonOffsetElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoPolygonOffsetElement()
        {
            // Must precede NativeDerivedClassInit, which throws while the flag is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Writes the values into this native element, with styles sent as its integer value and on
        /// as 1 or 0. For example, LINES with on set to true sends 2 and 1.
        /// </summary>
        protected virtual unsafe void SetElt(float factor, float units, Styles styles, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool on)
        {
            global::Module1.SoPolygonOffsetElement_setElt((global::SoPolygonOffsetElement*)UnmanagedHandle.ToPointer(), factor, units, (int)styles, on ? 1 : 0);
            System.GC.KeepAlive(this);
        }
    }
}
