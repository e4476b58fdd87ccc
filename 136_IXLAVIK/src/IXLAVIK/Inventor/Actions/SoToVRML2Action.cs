/*
 * Wraps the native SoToVRML2Action on top of SoToVRMLAction and exposes its switches as pairs of
 * calls through Module1: setters turn a bool into 1 or 0, and readers turn any nonzero int into
 * true. GetVRML2SceneGraph turns the native result pointer into a managed SoVRMLGroup or null.
 * Static setup runs in a fixed order: the flag is set, then SoNetBase's static constructor runs,
 * then Module1.dpvo is called. The constructors refuse to run without the flag.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.VRMLnodes;
using IXLAVIK.Inventor.Nodes;

namespace IXLAVIK.Inventor.Actions
{
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SoToVRML2Action : SoToVRMLAction
    {
        /// <summary>
        /// Set as the first step of the static constructor; every constructor tests it and throws
        /// if it is still false.
        /// </summary>
        private static bool classInitialized;

        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            Module1.dpvo();
        }

        protected internal SoToVRML2Action(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }
        /// <summary>
        /// Takes over a native object that already exists; the ConstructorCommand is not used, the
        /// base is always built with Disable, and InitializeManagedFields runs only after
        /// SetUnmanagedHandle.
        /// </summary>
        protected internal unsafe SoToVRML2Action(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var ptr = obj;
            global::SoToVRML2Action* __ptr = (global::SoToVRML2Action*)ptr.ToPointer();
            var __ret = new IntPtr(__ptr);
            base.SetUnmanagedHandle(__ret);
            InitializeManagedFields();
        }

        /// <summary>
        /// Reads the flag through Module1.enyq; any nonzero int becomes true, so 0 gives false
        /// while 1 or 2 both give true, and U1 marshals the result as a single byte.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool AreTextureNodeExpanded()
        {
            var __ret = Module1.enyq((global::SoToVRML2Action*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        /// <summary>
        /// Declares its own ExpandTexture2Node, which hides the SoToVRMLAction version for calls
        /// made through a SoToVRML2Action reference and goes to Module1.enyp instead of enzc; true
        /// is passed as 1, false as 0.
        /// </summary>
        public unsafe void ExpandTexture2Node([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e)
        {
            var __e = e ? 1 : 0;
            Module1.enyp((global::SoToVRML2Action*)UnmanagedHandle, __e);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DoReuseGeometryNodes()
        {
            var __ret = Module1.enyo((global::SoToVRML2Action*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        /// <summary>
        /// Shorthand that passes false as the second argument of the two-argument Apply overload.
        /// </summary>
        public void Apply(IXLAVIK.Inventor.SoPathList path_list)
        {
           Apply(path_list, false);
        }
        static SoToVRML2Action()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override void EnableElements() {}

        /// <summary>
        /// Setter paired with DoReusePropertyNodes (enyl writes, enym reads); geometry follows the
        /// same pattern with enyn and enyo, and appearance with enyj and enyk.
        /// </summary>
        public unsafe void ReusePropertyNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool property)
        {
            var __property = property ? 1 : 0;
            Module1.enyl((global::SoToVRML2Action*)UnmanagedHandle, __property);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DoReusePropertyNodes()
        {
            var __ret = Module1.enym((global::SoToVRML2Action*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        public unsafe void ReuseGeometryNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool geometry)
        {
            var __geometry = geometry ? 1 : 0;
            Module1.enyn((global::SoToVRML2Action*)UnmanagedHandle, __geometry);
        }

        /// <summary>
        /// Returns null when the native pointer is null; otherwise Module1.cqnd makes a wrapper for
        /// SoVRMLGroup, and the as cast also yields null if that object is not a SoVRMLGroup.
        /// </summary>
        public unsafe IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup GetVRML2SceneGraph()
        {
            var __ret = Module1.enyi((global::SoToVRML2Action*)UnmanagedHandle);
            if (__ret == null) return null;
            return Module1.cqnd(__ret, typeof(IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup)) as IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup;
        }

        public unsafe void ReuseAppearanceNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool appearance)
        {
            var __appearance = appearance ? 1 : 0;
            Module1.enyj((global::SoToVRML2Action*)UnmanagedHandle, __appearance);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DoReuseAppearanceNodes()
        {
            var __ret = Module1.enyk((global::SoToVRML2Action*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

    }
}
