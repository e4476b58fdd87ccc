/*
 * Exposes the native colour-map element to managed code. Set stores a colour-map node into a state
 * on behalf of a given node, Get reads the one a state currently holds, and GetDefault reads one
 * that needs no state. Pointers coming back are mapped to managed SoColorMap wrappers through
 * SoNetBase.GetManagedObject, with null standing for no native colour map. The static members and
 * constructors check the flag that the static constructor sets.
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

    public partial class SoColorMapElement : SoReplacedElement
    {
        /// <summary>
        /// True once the static constructor has begun; each constructor and static member throws
        /// while it is false.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            #region

            SoColorMapElement_InitSoColorMapElement();

            #endregion
        }
        /// <summary>
        /// The flag goes up first because NativeDerivedClassInit checks it, and SoNetBase's static
        /// setup is forced before the native class init runs.
        /// </summary>
        static SoColorMapElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoColorMapElement.NativeDerivedClassInit();
        }
        /// <summary>
        /// Wraps an existing native element instead of allocating one, and stores the pointer as
        /// the handle before managed fields are initialised.
        /// </summary>
        protected internal unsafe SoColorMapElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.DoNotAllocateNativeInstance)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoColorMapElement* unmanagedObj = (global::SoColorMapElement*)obj.ToPointer();
            IntPtr instance = new IntPtr(unmanagedObj);
            this.SetUnmanagedHandle(instance);
            this.InitializeManagedFields();
        }
        protected internal SoColorMapElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        }

        /// <summary>
        /// Returns the color map in the current state.
        /// </summary>
        public static unsafe SoColorMap Get(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoColorMap* tmp_retval;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            tmp_retval = (global::SoColorMap*)SoColorMapElement_GetConstSoColorMaps_12_7812((global::SoState*)state_unmanaged.ToPointer());
            // A null native result is returned as null rather than wrapped.
            if (tmp_retval == null)
            {
                return null;
            }
            GC.KeepAlive(state);
            // Maps the raw pointer to a managed wrapper, with SoColorMap requested as the type.
            return (SoColorMap)SoNetBase.GetManagedObject(tmp_retval, typeof(SoColorMap));
        }
        /// <summary>
        /// Returns the default color map.
        /// </summary>
        public static unsafe SoColorMap GetDefault()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoColorMap* tmp_retval;
            // Needs no state, because the default comes from a native function that takes no
            // arguments.
            tmp_retval = (global::SoColorMap*)SoColorMapElement_GetDefault_12_7814();
            if (tmp_retval == null)
            {
                return null;
            }
            return (SoColorMap)SoNetBase.GetManagedObject(tmp_retval, typeof(SoColorMap));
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
            // Hides the base class's static method of the same name, so the index returned depends
            // on the type the call is made through.
            return SoColorMapElement_GetSoColorMapElement_12_7819();
        }
        
        /// <summary>
        /// Sets the current color map.  
        /// </summary>
        public static unsafe void Set(SoState state, SoNode node, SoColorMap colorMapNode)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            IntPtr colorMapNode_unmanaged;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            IntPtr node_unmanaged = SoNetBase.GetUnmanagedHandle(node);
            // colorMapNode is turned into its native handle in the same way as the other two
            // arguments and passed on as an SoColorMap pointer.
            colorMapNode_unmanaged = SoNetBase.GetUnmanagedHandle(colorMapNode);
            SoColorMapElement_SetSoState_SoNode_SoColorMap_12_7821((global::SoState*)state_unmanaged.ToPointer(), (global::SoNode*)node_unmanaged.ToPointer(), (global::SoColorMap*)colorMapNode_unmanaged.ToPointer());
            // All three managed arguments stay reachable until the native setter has returned.
            GC.KeepAlive(state);
            GC.KeepAlive(node);
            GC.KeepAlive(colorMapNode);
        }
    }
}
