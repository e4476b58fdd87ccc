/*
 * Registers the native geo-origin element with managed code and exposes its class stack index. The
 * static constructor sets the ready flag, forces SoNetBase's static setup and runs the native
 * class init, in that order; the constructors and GetClassStackIndex throw if the flag is still
 * false.
 */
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

namespace IXLAVIK.Inventor.Elements
{
    public partial class SoGeoOriginElement : SoReplacedElement
    {
        /// <summary>
        /// Raised as the first step of the static constructor; the guarded members check it.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            #region

            SoGeoOriginElement_InitSoGeoOriginElement();

            #endregion
        }
        /// <summary>
        /// Adopts an existing native element at obj: the base does not allocate, and the handle is
        /// set before managed fields are initialised.
        /// </summary>
        protected internal unsafe SoGeoOriginElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.DoNotAllocateNativeInstance)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoGeoOriginElement* unmanagedObj = (global::SoGeoOriginElement*)obj.ToPointer();
            IntPtr instance = new IntPtr(unmanagedObj);
            this.SetUnmanagedHandle(instance);
            this.InitializeManagedFields();
        }
        /// <summary>
        /// Hands the command to the base without storing any pointer.
        /// </summary>
        protected internal SoGeoOriginElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        }
        /// <summary>
        /// The flag must be set before NativeDerivedClassInit runs, because that method throws when
        /// the flag is false.
        /// </summary>
        static SoGeoOriginElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoGeoOriginElement.NativeDerivedClassInit();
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
            // Hides the base class's static method, so calls made through the base type get the
            // base's index instead.
            return SoGeoOriginElement_GetSoGeoOriginElement_29021();
        }
    }
}
