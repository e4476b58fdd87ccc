/*
 * Lets managed code read the native edge-flag element's two index lists, marked and unmarked. Each
 * list comes back as an SbNativeArray<int> whose length is taken from the matching count call.
 * GetInstance fetches the element from a state, and GetDefault returns a native int without
 * needing one. As with the other element wrappers, the static constructor must have set the class
 * flag before the constructors or static members will run.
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

    public partial class SoEdgeFlagElement : SoReplacedElement
    {
        /// <summary>
        /// Raised by the static constructor; the constructors and static members throw while it is
        /// false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Registers the native class, and only after the flag is set, since it checks the flag
        /// first.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            #region

            SoEdgeFlagElement_InitSoEdgeFlagElement();

            #endregion
        }
        /// <summary>
        /// Wraps an existing native edge-flag element at obj without allocating a new one, and sets
        /// the handle before managed fields are initialised.
        /// </summary>
        protected internal unsafe SoEdgeFlagElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.DoNotAllocateNativeInstance)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoEdgeFlagElement* unmanagedObj = (global::SoEdgeFlagElement*)obj.ToPointer();
            IntPtr instance = new IntPtr(unmanagedObj);
            this.SetUnmanagedHandle(instance);
            this.InitializeManagedFields();
        }
        /// <summary>
        /// Passes the command to the base without touching any native pointer.
        /// </summary>
        protected internal SoEdgeFlagElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        }
        /// <summary>
        /// Access Element. Array will not be longer then numMarked
        /// </summary>
        public unsafe SbNativeArray<int> GetMarked()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Builds the array from the native pointer and from a length read by a second native
            // call, GetNumMarked, so the pointer and the count come from separate calls on the
            // same element. The int count is widened to long for the factory; for example, a count
            // of 3 gives a three-element array.
            SbNativeArray<int> retval = SbNativeArrayFactory<int>.CreateInstance(SoEdgeFlagElement_INT__GetMarked_SoEdgeFlagElement_24251((global::SoEdgeFlagElement*)unmanagedHandle.ToPointer()), (long)(global::System.Int64)GetNumMarked(), false);
            GC.KeepAlive(this);
            return retval;
        }
        
        /// <summary>
        /// Access Element
        /// </summary>
        public unsafe int GetNumUnmarked()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Returns the native count directly; GetUnmarked uses it as its length.
            int retval = (SoEdgeFlagElement_GetNumUnmarked_SoEdgeFlagElement_24255((global::SoEdgeFlagElement*)unmanagedHandle.ToPointer()));
            GC.KeepAlive(this);
            return retval;
        }
        
        /// <summary>
        /// Access Element. Array will not be longer then numUnmarked
        /// </summary>
        public unsafe SbNativeArray<int> GetUnmarked()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Mirrors GetMarked, with the length taken from GetNumUnmarked instead.
            SbNativeArray<int> retval = SbNativeArrayFactory<int>.CreateInstance(SoEdgeFlagElement_INT__GetUnmarked_SoEdgeFlagElement_24256((global::SoEdgeFlagElement*)unmanagedHandle.ToPointer()), (long)(global::System.Int64)GetNumUnmarked(), false);
            GC.KeepAlive(this);
            return retval;
        }
        /// <summary>
        /// Placed after the instance members, but it still runs before the type is first used, and
        /// it keeps the same order: flag, SoNetBase setup, then native init.
        /// </summary>
        static SoEdgeFlagElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoEdgeFlagElement.NativeDerivedClassInit();
        }
        
        public static int GetDefault()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            // Returns a plain int from native code, with no state involved.
            return SoEdgeFlagElement_GetDefault_24260();
        }
        
        public static unsafe SoEdgeFlagElement GetInstance(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoEdgeFlagElement* retval;
            Type resulttype;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            // A null pointer here means the state holds no edge-flag element, and the method then
            // returns null.
            retval = (global::SoEdgeFlagElement*)SoEdgeFlagElement_GetInstance_SoState_11_24263((global::SoState*)state_unmanaged.ToPointer());
            GC.KeepAlive(state);
            if (retval == null)
            {
                return null;
            }
            resulttype = typeof(SoEdgeFlagElement);
            // Maps the native pointer to a managed object, with this exact type requested.
            return (SoEdgeFlagElement)SoNetBase.GetManagedObject(retval, resulttype);
        }

        /// <summary>
        /// Access Element
        /// </summary>
        public unsafe int GetNumMarked()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            // Returns the native count that GetMarked uses as its array length.
            int retval = (SoEdgeFlagElement_GetNumMarked_SoEdgeFlagElement_24264((global::SoEdgeFlagElement*)unmanagedHandle.ToPointer()));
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
            // Hides the base class's static method, so the index returned depends on the type the
            // call is made through.
            return SoEdgeFlagElement_GetSoEdgeFlagElement_24268();
        }
    }
}
