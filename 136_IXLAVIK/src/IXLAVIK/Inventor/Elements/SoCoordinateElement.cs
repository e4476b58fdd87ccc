/*
 * Gives managed read access to the native coordinate element. GetInstance finds the element held
 * in a state, and its instance methods report the coordinate count, whether coordinates are 3D,
 * and single coordinates in three- or four-component form. Each coordinate is fetched as a native
 * pointer and turned into a managed vector by SbUtils.Marshall, which is given the byte size to
 * read. The static constructor raises a class flag that the constructors and static members check
 * before doing any work.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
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

    public partial class SoCoordinateElement : SoReplacedElement
    {
        /// <summary>
        /// Raised first in the static constructor; until then, the constructors and static members
        /// throw.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Runs the native class init, and only after the flag is set, since it checks the flag
        /// itself.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            #region

            SoCoordinateElement_InitSoCoordinateElement();

            #endregion
        }
        /// <summary>
        /// Forwards the construction command to the base without storing any native handle.
        /// </summary>
        protected internal SoCoordinateElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        }
        /// <summary>
        /// Sets the flag, forces SoNetBase's static setup and then runs the native init; swapping
        /// the first and last steps would make the init throw.
        /// </summary>
        static SoCoordinateElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoCoordinateElement.NativeDerivedClassInit();
        }
        /// <summary>
        /// Adopts the native element at obj: no new native instance is allocated, and the handle is
        /// set before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoCoordinateElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.DoNotAllocateNativeInstance)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoCoordinateElement* unmanagedObj = (global::SoCoordinateElement*)obj.ToPointer();
            IntPtr instance = new IntPtr(unmanagedObj);
            this.SetUnmanagedHandle(instance);
            this.InitializeManagedFields();
        }
        ///<summary>Access Element</summary>
        public unsafe SbVec4f Get4(int index)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Fetches a pointer to the coordinate at index and has SbUtils.Marshall build an
            // SbVec4f from 16 bytes, which is four 4-byte floats. The index is passed on
            // unchecked, so any range check is left to native code.
            SbVec4f retval = SbUtils.Marshall<SbVec4f>((IntPtr)((void*)SoCoordinateElement_SbVec4f__Get4_int_16061((global::SoCoordinateElement*)unmanagedHandle.ToPointer(), index)), 16);
            GC.KeepAlive(this);
            return retval;
        }
        
        public unsafe SbVec3f Get3(int index)
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Same as Get4, but reads 12 bytes, three floats, into an SbVec3f.
            SbVec3f retval = SbUtils.Marshall<SbVec3f>((IntPtr)((void*)SoCoordinateElement_SbVec3f__Get3_int_16063((global::SoCoordinateElement*)unmanagedHandle.ToPointer(), index)), 12);
            GC.KeepAlive(this);
            return retval;
        }
        
        /// <summary>
        /// Zero from native code maps to false, and anything else maps to true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Is3D()
        {
            bool retval;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int tmp_retval;
            if (SoCoordinateElement_Is3D_SoCoordinateElement_16065((global::SoCoordinateElement*)unmanagedHandle.ToPointer()) == 0)
            {
                tmp_retval = 0;
            }
            else
            {
                tmp_retval = 1;
            }
            retval = tmp_retval != 0;
            GC.KeepAlive(this);
            return retval;
        }

        /// <summary>
        /// Returns null when the state holds no native coordinate element; otherwise the pointer is
        /// mapped to a managed SoCoordinateElement.
        /// </summary>
        public static unsafe SoCoordinateElement GetInstance(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoCoordinateElement* retval;
            Type resulttype;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            retval = (global::SoCoordinateElement*)SoCoordinateElement_GetInstance_SoState_11_8161((global::SoState*)state_unmanaged.ToPointer());
            // Keeps the state reachable until just after the native lookup, before either return.
            GC.KeepAlive(state);
            if (retval == null)
            {
                return null;
            }
            resulttype = typeof(SoCoordinateElement);
            return (SoCoordinateElement)SoNetBase.GetManagedObject(retval, resulttype);
        }
        
        /// <summary>
        /// Returns the native count as an int, with no further checks in managed code.
        /// </summary>
        public unsafe int GetNum()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int retval = (SoCoordinateElement_GetNum_SoCoordinateElement_16069((global::SoCoordinateElement*)unmanagedHandle.ToPointer()));
            GC.KeepAlive(this);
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
            // Hides the base class's static method, so callers get this class's native index only
            // when they call through this type.
            return SoCoordinateElement_GetSoCoordinateElement_11_8166();
        }
    }
}
