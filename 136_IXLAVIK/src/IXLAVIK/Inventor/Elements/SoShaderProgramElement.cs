/*
 * Records in an SoState which node supplies the current shader program, through a native shader
 * program element. Set passes the state and node as raw handles and keeps both wrappers alive
 * until the native call ends. The static constructor sets classInitialized, runs SoNetBase's
 * static constructor and registers the native class. Every member checks the flag first.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

    public class SoShaderProgramElement : SoReplacedElement
    {
        #region Public methods
        public static void Set (SoState state, SoNode node)
        {
            if (SoShaderProgramElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            unsafe
            {
                // Both arguments are reduced to raw handles; no other data is passed to the native
                // set.
                global::SoShaderProgramElement.set((global::SoState*) SoNetBase.GetUnmanagedHandle((SoNetBase) state), (global::SoNode*) SoNetBase.GetUnmanagedHandle((SoNetBase) node));
                // These calls keep the state and node wrappers from being collected until set has
                // returned.
                GC.KeepAlive((object) state);
                GC.KeepAlive((object) node);
            }
        }
        #endregion
        #region Protected methods
        private static void NativeDerivedClassInit()
        {
            if (SoShaderProgramElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoShaderProgramElement.nativeDerivedClassInit();
        }

        #endregion
        #region ConstructorCommand for native calls optimization
        /// <summary>
        /// Adopts an existing native pointer as the handle. The argument c is ignored, and the base
        /// always gets NativeCreation.
        /// </summary>
        protected internal unsafe SoShaderProgramElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.NativeCreation)
        {
            if (SoShaderProgramElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::SoShaderProgramElement *p = (global::SoShaderProgramElement *) obj.ToPointer();
            SetUnmanagedHandle(((IntPtr) p));
            InitializeManagedFields();
        }

        /// <summary>
        /// Forwards the command to the base without attaching a native pointer.
        /// </summary>
        protected internal SoShaderProgramElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (SoShaderProgramElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }
        #endregion
        #region Obsolete functions
        /// <summary>
        /// Obsolete and hidden from editors; returns the native class stack index.
        /// </summary>
        [Obsolete("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex ()
        {
            if (SoShaderProgramElement.classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            return global::SoShaderProgramElement.getClassStackIndex();
        }

        #endregion
        private static bool classInitialized;
        static SoShaderProgramElement()
        {
            // The flag comes first because NativeDerivedClassInit checks it and would throw
            // otherwise.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
