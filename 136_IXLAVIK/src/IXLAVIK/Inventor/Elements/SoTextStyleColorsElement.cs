/*
 * Registers a native text style colors element with the managed layer; it exposes no accessors
 * beyond the class stack index. The static constructor sets classInitialized, forces SoNetBase's
 * static constructor to run and then calls the native class initialization, in that order. Each
 * constructor and GetClassStackIndex throws if the flag is still false.
 */
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;

namespace IXLAVIK.Inventor.Elements
{
    public class SoTextStyleColorsElement : SoReplacedElement
    {
        #region Public methods
        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoTextStyleColorsElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoTextStyleColorsElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Adopts a native pointer as this wrapper's handle. The argument c is ignored, and the
        /// base always gets NativeCreation.
        /// </summary>
        protected internal unsafe SoTextStyleColorsElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoTextStyleColorsElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoTextStyleColorsElement *p = (global::SoTextStyleColorsElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }

        /// <summary>
        /// Passes the command to the base without attaching a native pointer.
        /// </summary>
        protected internal SoTextStyleColorsElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoTextStyleColorsElement.classInitialized == false)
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
            if (SoTextStyleColorsElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoTextStyleColorsElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoTextStyleColorsElement()
        {
            // Must precede NativeDerivedClassInit, whose guard would otherwise throw.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
