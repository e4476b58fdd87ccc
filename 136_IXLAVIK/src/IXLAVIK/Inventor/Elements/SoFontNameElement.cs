/*
 * Reads the font name currently held by a scene state, or the default font name, from the native
 * font-name element, and returns each one as a new managed string. Both results pass through
 * Module1.ctbv and then the string constructor. The static members check the flag that the static
 * constructor raises before it forces SoNetBase's setup and runs the native class init.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.DragDropper;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Lists;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Pick;
using IXLAVIK.Inventor.Readers;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.TypeSystem;
using IXLAVIK.Inventor.VRMLNodes;
using MSLV = IXLAVIK.Inventor.SbLinear;
using static NativeMethods;

    public partial class SoFontNameElement : SoReplacedElement
    {
        /// <summary>
        /// Raised first in the static constructor; the guarded members throw while it is still
        /// false.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            #region

            SoFontNameElement_InitSoFontNameElement();

            #endregion
        }
        /// <summary>
        /// Wraps the native element at obj without allocating one, storing the handle before
        /// managed fields are initialised.
        /// </summary>
        protected internal unsafe SoFontNameElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.DoNotAllocateNativeInstance)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoFontNameElement* unmanagedObj = (global::SoFontNameElement*)obj.ToPointer();
            IntPtr instance = new IntPtr(unmanagedObj);
            this.SetUnmanagedHandle(instance);
            this.InitializeManagedFields();
        }
        protected internal SoFontNameElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        }
        /// <summary>
        /// Keeps the required order: flag, SoNetBase setup, then native init, which would throw if
        /// it ran before the flag was set.
        /// </summary>
        static SoFontNameElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoFontNameElement.NativeDerivedClassInit();
        }
        
        public static unsafe string Get(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            // The native SbString result goes through Module1.ctbv and then the string
            // constructor, so the caller receives a managed string of its own rather than a view
            // of native memory.
            string retval = new string(global::Module1.ctbv(SoFontNameElement_SbString__Get_SoState_13941((global::SoState*)state_unmanaged.ToPointer())));
            // The state is kept alive until the string has been built from the native result.
            GC.KeepAlive(state);
            return retval;
        }
        
        public static unsafe string GetDefault()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            // Same conversion as Get, but with no state involved.
            return new string(global::Module1.ctbv(SoFontNameElement_SbString__GetDefault_13943()));
        }
        /// <summary>
        /// For internal use only.
        /// This method supports the ClassStackIndex.
        /// <remarks>This method is made available for the purpose of
        /// supporting some advanced scenegraph operations done by
        /// sophisticated applications.
        /// Do not use this method for any other purpose!
        /// Similarly, do not override this method in your subclasses.</remarks>
        /// </summary>
        [Obsolete, EditorBrowsable(EditorBrowsableState.Never)]
        public static new int GetClassStackIndex()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            // Hides the base class's static method, so the native index returned depends on the
            // type the call is made through.
            return SoFontNameElement_GetSoFontNameElement_11_13945();
        }
    }
}
