/*
 * Wraps a native bevel-property element so managed code can set its radius, angle and test value
 * through a scene state and read them back from an element instance. A static constructor marks
 * the class ready, forces SoNetBase's static setup and then runs the native class init, and the
 * static members check that flag before calling out. Static setters take an SoState and an SoNode
 * and pass their native pointers straight to native functions. Instance getters read from the
 * native element behind UnmanagedHandle, which is normally obtained through GetInstance. Each call
 * keeps its managed wrappers alive with GC.KeepAlive until the native call has returned.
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

    public partial class SoBevelPropertyElement : SoReplacedElement
    {
        /// <summary>
        /// Set as the very first step of the static constructor; each guarded member throws while
        /// it is still false, so nothing reaches the native class before the static constructor has
        /// begun.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Registers the native side of the class. It checks the flag itself, so it can only be
        /// called after the static constructor has set it.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            #region

            SoBevelPropertyElement_InitSoBevelPropertyElement();

            #endregion
        }
        /// <summary>
        /// Order matters here: the flag is raised before NativeDerivedClassInit, which would
        /// otherwise throw, and RunClassConstructor makes SoNetBase's static setup finish before
        /// the native class init runs.
        /// </summary>
        static SoBevelPropertyElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoBevelPropertyElement.NativeDerivedClassInit();
        }
        /// <summary>
        /// Adopts an existing native element at obj instead of creating one: the base is told not
        /// to allocate, the pointer is stored as the unmanaged handle, and only then does
        /// InitializeManagedFields run, so the handle is already in place for it.
        /// </summary>
        protected internal unsafe SoBevelPropertyElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.DoNotAllocateNativeInstance)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoBevelPropertyElement* unmanagedObj = (global::SoBevelPropertyElement*)obj.ToPointer();
            IntPtr instance = new IntPtr(unmanagedObj);
            this.SetUnmanagedHandle(instance);
            this.InitializeManagedFields();
        }
        /// <summary>
        /// Passes the construction command to the base unchanged; unlike the pointer constructor,
        /// it stores no handle itself.
        /// </summary>
        protected internal SoBevelPropertyElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        }
        
        /// <summary>
        /// The native result is an int, with zero mapped to false and any other value to true, so a
        /// native 2 comes back as true. tmp_retval only normalises that value to 0 or 1 before the
        /// final comparison.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDuplicateTestEnabled()
        {
            bool retval;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int tmp_retval;
            if (SoBevelPropertyElement_IsDuplicateTestEnabled_SoBevelPropertyElement_31627((global::SoBevelPropertyElement*)unmanagedHandle.ToPointer()) == 0)
            {
                tmp_retval = 0;
            }
            else
            {
                tmp_retval = 1;
            }
            retval = tmp_retval != 0;
            // Keeps this wrapper reachable until after the native call, so it cannot be collected
            // while its raw pointer is still in use.
            GC.KeepAlive(this);
            return retval;
        }
        
        /// <summary>
        /// Uses the same int-to-bool mapping as IsDuplicateTestEnabled, here for the coplanar test
        /// flag of this element.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsCoplanarTestEnabled()
        {
            bool retval;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int tmp_retval;
            if (SoBevelPropertyElement_IsCoplanarTestEnabled_SoBevelPropertyElement_31628((global::SoBevelPropertyElement*)unmanagedHandle.ToPointer()) == 0)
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
        /// Uses the same zero-is-false mapping, read from this element's native state.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEnabled()
        {
            bool retval;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int tmp_retval;
            if (SoBevelPropertyElement_IsEnabled_SoBevelPropertyElement_31629((global::SoBevelPropertyElement*)unmanagedHandle.ToPointer()) == 0)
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
        /// Uses the same zero-is-false mapping for the ordering test flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsOrderingTestEnabled()
        {
            bool retval;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int tmp_retval;
            if (SoBevelPropertyElement_IsOrderingTestEnabled_SoBevelPropertyElement_31632((global::SoBevelPropertyElement*)unmanagedHandle.ToPointer()) == 0)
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
        /// Static, so it changes the element that state holds for node rather than any wrapper
        /// instance, and nothing has to be fetched with GetInstance first. Both managed arguments
        /// are kept alive until the native call returns.
        /// </summary>
        public static unsafe void SetRadius(SoState state, SoNode node, float radius)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            IntPtr node_unmanaged = SoNetBase.GetUnmanagedHandle(node);
            SoBevelPropertyElement_SetSoState_14305_2((global::SoState*)state_unmanaged.ToPointer(), (global::SoNode*)node_unmanaged.ToPointer(), radius);
            GC.KeepAlive(state);
            GC.KeepAlive(node);
        }

        public static unsafe void SetRadius(SoState state, SoNode node)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            // Dereferences the native default-radius pointer at call time, so the current native
            // value is used on each call, and then forwards to the three-argument overload.
            SetRadius(state, node,
                *SoBevelPropertyElement_DefaultRadius);
        }
        
        /// <summary>
        /// Returns the raw int held by the native element, the same kind of value that SetTests
        /// passes in; no decoding happens in managed code.
        /// </summary>
        public unsafe int GetTestsToDoBeforeBevel()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int retval = (SoBevelPropertyElement_GetTestsToDoBeforeBevel_SoBevelPropertyElement_31634((global::SoBevelPropertyElement*)unmanagedHandle.ToPointer()));
            GC.KeepAlive(this);
            return retval;
        }
        
        /// <summary>
        /// A zero from native code means false, and any other value means true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAbsoluteRadius()
        {
            bool retval;
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int tmp_retval;
            if (SoBevelPropertyElement_IsAbsoluteRadius_SoBevelPropertyElement_31635((global::SoBevelPropertyElement*)unmanagedHandle.ToPointer()) == 0)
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
        /// Reaches a different native entry point from SetRadius; the state and node pointers are
        /// passed the same way.
        /// </summary>
        public static unsafe void SetAbsoluteRadius(SoState state, SoNode node, float radius)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            IntPtr node_unmanaged = SoNetBase.GetUnmanagedHandle(node);
            SoBevelPropertyElement_SetAbsoluteRadius_14305_13((global::SoState*)state_unmanaged.ToPointer(), (global::SoNode*)node_unmanaged.ToPointer(), radius);
            GC.KeepAlive(state);
            GC.KeepAlive(node);
        }

        /// <summary>
        /// Returns null when the native lookup yields no element for this state. Otherwise
        /// SoNetBase.GetManagedObject maps the pointer to a managed object, with this exact type
        /// requested.
        /// </summary>
        public static unsafe SoBevelPropertyElement GetInstance(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoBevelPropertyElement* retval;
            Type resulttype;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            retval = (global::SoBevelPropertyElement*)SoBevelPropertyElement_GetInstance_SoState_11_8017((global::SoState*)state_unmanaged.ToPointer());
            // The state is kept alive straight after the native call and before the null check, so
            // both return paths are covered.
            GC.KeepAlive(state);
            if (retval == null)
            {
                return null;
            }
            resulttype = typeof(SoBevelPropertyElement);
            return (SoBevelPropertyElement)SoNetBase.GetManagedObject(retval, resulttype);
        }

        /// <summary>
        /// tests goes through as an int with no range check; any meaning of its value is left to
        /// native code.
        /// </summary>
        public static unsafe void SetTests(SoState state, SoNode node, int tests)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            IntPtr node_unmanaged = SoNetBase.GetUnmanagedHandle(node);
            SoBevelPropertyElement_SetSoState_14305_14((global::SoState*)state_unmanaged.ToPointer(), (global::SoNode*)node_unmanaged.ToPointer(), tests);
            GC.KeepAlive(state);
            GC.KeepAlive(node);
        }

        /// <summary>
        /// The angle is forwarded as given; managed code does no unit conversion or clamping.
        /// </summary>
        public static unsafe void SetAngle(SoState state, SoNode node, float angle)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            IntPtr node_unmanaged = SoNetBase.GetUnmanagedHandle(node);
            SoBevelPropertyElement_SetSoState_14305_15((global::SoState*)state_unmanaged.ToPointer(), (global::SoNode*)node_unmanaged.ToPointer(), angle);
            GC.KeepAlive(state);
            GC.KeepAlive(node);
        }
        
        /// <summary>
        /// Reads from this element's native instance rather than from a state, so call it on the
        /// object GetInstance returned for the state of interest.
        /// </summary>
        public unsafe float GetAngle()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            float retval = (SoBevelPropertyElement_GetAngle_SoBevelPropertyElement_31640((global::SoBevelPropertyElement*)unmanagedHandle.ToPointer()));
            GC.KeepAlive(this);
            return retval;
        }
        
        /// <summary>
        /// Like GetAngle, this is a plain float read from the native element.
        /// </summary>
        public unsafe float GetRadius()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            float retval = (SoBevelPropertyElement_GetRadius_SoBevelPropertyElement_31641((global::SoBevelPropertyElement*)unmanagedHandle.ToPointer()));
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
            // Declared new, so it hides the base class's static method; a call made through
            // SoReplacedElement still gets the base index, not this class's.
            return SoBevelPropertyElement_GetSoBevelPropertyElement_11_8022();
        }
    }
}
