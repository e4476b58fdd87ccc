/*
 * Reads the pick-ray view volume held by a scene state from the native pick-ray element, and
 * exposes the class's native stack index. Unlike the other element wrappers here, it derives
 * directly from SoElement. The static constructor raises a class flag, forces SoNetBase's setup
 * and runs the native class init, and the constructors and static members throw until that flag is
 * set.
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

    public partial class SoPickRayElement : SoElement
    {
        /// <summary>
        /// Raised first in the static constructor; the guarded members throw while it is false.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            #region

            SoPickRayElement_InitSoPickRayElement();

            #endregion
        }
        /// <summary>
        /// The flag goes up before NativeDerivedClassInit, which would otherwise throw, and
        /// SoNetBase's static setup runs before the native init.
        /// </summary>
        static SoPickRayElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoPickRayElement.NativeDerivedClassInit();
        }
        /// <summary>
        /// Adopts the native pick-ray element at obj without allocating one, and stores the handle
        /// before managed fields are initialised.
        /// </summary>
        protected internal unsafe SoPickRayElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.DoNotAllocateNativeInstance)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoPickRayElement* unmanagedObj = (global::SoPickRayElement*)obj.ToPointer();
            IntPtr instance = new IntPtr(unmanagedObj);
            this.SetUnmanagedHandle(instance);
            this.InitializeManagedFields();
        }
        protected internal SoPickRayElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        }
        public static unsafe SbViewVolume Get(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            SbViewVolume retval;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            try
            {
                // Marshall builds the managed SbViewVolume from the native pointer, reading the
                // byte count given here.
                retval = SbUtils.Marshall<SbViewVolume>((IntPtr)((void*)SoPickRayElement_GetSoPickRayElement_SoState_16052((global::SoState*)state_unmanaged.ToPointer())), 168);
            }
            finally
            {
                // Keeps the state reachable through the native call and the marshalling, even if
                // either one throws.
                GC.KeepAlive(state);
            }
            return retval;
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
            // Hides the base class's static method, so calls made through SoElement get the base's
            // index instead.
            return SoPickRayElement_GetSoPickRayElement_16053();
        }
    }
}
