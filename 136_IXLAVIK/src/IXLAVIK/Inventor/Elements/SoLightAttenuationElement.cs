/*
 * Reads the light-attenuation vector held by a scene state from the native light-attenuation
 * element and returns it as an SbVec3f. The static constructor raises a class flag, forces
 * SoNetBase's setup and runs the native class init, and the constructors and static members throw
 * until that flag is set.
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

    public partial class SoLightAttenuationElement : SoReplacedElement
    {
        /// <summary>
        /// True once the static constructor has started; checked by the constructors and static
        /// members.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            #region

            SoLightAttenuationElement_InitSoLightAttenuationElement();

            #endregion
        }
        /// <summary>
        /// Wraps the native element at obj without allocating a new one, and sets the handle before
        /// managed fields are initialised.
        /// </summary>
        protected internal unsafe SoLightAttenuationElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.DoNotAllocateNativeInstance)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoLightAttenuationElement* unmanagedObj = (global::SoLightAttenuationElement*)obj.ToPointer();
            IntPtr instance = new IntPtr(unmanagedObj);
            this.SetUnmanagedHandle(instance);
            this.InitializeManagedFields();
        }
        protected internal SoLightAttenuationElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        }
        /// <summary>
        /// Raises the flag before NativeDerivedClassInit, which checks it, and forces SoNetBase's
        /// static setup in between.
        /// </summary>
        static SoLightAttenuationElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoLightAttenuationElement.NativeDerivedClassInit();
        }

        public static unsafe SbVec3f Get(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            SbVec3f retval, retval0;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            try
            {
                // Marshall reads 12 bytes, three 4-byte floats, from the pointer the native getter
                // returns.
                retval = SbUtils.Marshall<SbVec3f>((IntPtr)((void*)SoLightAttenuationElement_GetLightAttenuation_SoState_19953((global::SoState*)state_unmanaged.ToPointer())), 12);
                retval0 = retval;
            }
            finally
            {
                // Runs even if marshalling throws, so the state cannot be collected while its
                // native pointer is in use.
                GC.KeepAlive(state);
            }
            return retval0;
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
            return SoLightAttenuationElement_GetSoLightAttenuationElement_19954();
        }
    }
}
