/*
 * Registers a native NURBS property element with the managed layer and exposes its DrawStyles
 * values; it has no public accessors of its own. The static constructor sets classInitialized,
 * runs SoNetBase's static constructor and then calls the native class initialization. The
 * constructors and GetClassStackIndex check that flag before doing anything else.
 */
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor.Elements
{
    public class SoNurbsPropertyElement : SoReplacedElement
    {
        #region Enums
        /// <summary>
        /// The values are distinct powers of two (1, 2, 4). Combining NORMAL and
        /// CENTRAL_ISO_PARAM_CURVES with a bitwise OR therefore gives 5, with no overlap.
        /// </summary>
        public enum DrawStyles
        {
            NORMAL = 1,
            BOUNDARIES_AND_TRIM_CURVES = 2,
            CENTRAL_ISO_PARAM_CURVES = 4,
        }
        #endregion
        #region Public methods
        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoNurbsPropertyElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoNurbsPropertyElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Adopts a native pointer as this wrapper's handle. The argument c is unused, and the base
        /// always gets NativeCreation.
        /// </summary>
        protected internal unsafe SoNurbsPropertyElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoNurbsPropertyElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoNurbsPropertyElement *p = (global::SoNurbsPropertyElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }

        /// <summary>
        /// Passes the command to the base; no handle is set here.
        /// </summary>
        protected internal SoNurbsPropertyElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoNurbsPropertyElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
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
            if (SoNurbsPropertyElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoNurbsPropertyElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoNurbsPropertyElement()
        {
            // Must come before NativeDerivedClassInit, whose guard would otherwise throw.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
