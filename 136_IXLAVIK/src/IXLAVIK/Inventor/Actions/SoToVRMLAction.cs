/*
 * Wraps the native SoToVRMLAction as a managed SoAction and maps each conversion option to a
 * setter and a reader through separate Module1 entry points. Setters send 1 for true and 0 for
 * false; readers treat any nonzero int as true. GetVRMLSceneGraph turns the native result pointer
 * into a managed SoNode, or null. The static constructor sets classInitialized, runs SoNetBase's
 * static constructor and then Module1.dpwv, and both constructors throw if the flag is unset.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SbLinear;

namespace IXLAVIK.Inventor.Actions
{
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SoToVRMLAction : SoAction
    {
        private static bool classInitialized;

        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            Module1.dpwv();
        }

        /// <summary>
        /// Adopts an existing native object: the pointer is only retyped on its way to
        /// SetUnmanagedHandle, and c is ignored in favour of Disable for the base. Managed fields
        /// are set up last, once the handle is in place.
        /// </summary>
        protected internal unsafe SoToVRMLAction(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var ptr = obj;
            global::SoToVRMLAction* __ptr = (global::SoToVRMLAction*)ptr.ToPointer();
            var __ret = new IntPtr(__ptr);
            base.SetUnmanagedHandle(__ret);
            InitializeManagedFields();
        }
        protected internal SoToVRMLAction(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }
        /// <summary>
        /// Reads through enzj, the counterpart of ConditionalConversion, which writes through enzi.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DoConditionalConversion()
        {
            var __ret = Module1.enzj((global::SoToVRMLAction*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        /// <summary>
        /// Calls the two-argument Apply overload with false as its second argument, the same
        /// shortcut SoToVRML2Action declares.
        /// </summary>
        public void Apply(IXLAVIK.Inventor.SoPathList path_list)
        {
           Apply(path_list, false);
        }
        static SoToVRMLAction()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Overridden with an empty body and no call to the base, so it runs no code.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override void EnableElements() {}

        /// <summary>
        /// A null native pointer gives null; otherwise Module1.ckne builds a wrapper for the SoNode
        /// type, and the as cast returns null if that wrapper is not a SoNode.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoNode GetVRMLSceneGraph()
        {
            var __ret = Module1.enyv((global::SoToVRMLAction*)UnmanagedHandle);
            if (__ret == null) return null;
            return Module1.ckne(__ret, typeof(IXLAVIK.Inventor.Nodes.SoNode)) as IXLAVIK.Inventor.Nodes.SoNode;
        }

        /// <summary>
        /// Setter for the flag read back by AreSoFileExpanded; e becomes 1 or 0 before reaching
        /// Module1.enyw.
        /// </summary>
        public unsafe void ExpandSoFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e)
        {
            var __e = e ? 1 : 0;
            Module1.enyw((global::SoToVRMLAction*)UnmanagedHandle, __e);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool AreSoFileExpanded()
        {
            var __ret = Module1.enyx((global::SoToVRMLAction*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        /// <summary>
        /// Paired with KeepUnknownNodes: enzf reads and enze writes; a nonzero result means true.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool AreUnknownNodeKept()
        {
            var __ret = Module1.enzf((global::SoToVRMLAction*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        public unsafe void KeepUnknownNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool k)
        {
            var __k = k ? 1 : 0;
            Module1.enze((global::SoToVRMLAction*)UnmanagedHandle, __k);
        }

        /// <summary>
        /// Setter for the flag DoConvertInlineNodes reads through enzh; true maps to 1 and false to
        /// 0.
        /// </summary>
        public unsafe void ConvertInlineNodes([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool inlineNode)
        {
            var __inlineNode = inlineNode ? 1 : 0;
            Module1.enzg((global::SoToVRMLAction*)UnmanagedHandle, __inlineNode);
        }

        public unsafe void ConditionalConversion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool conditional)
        {
            var __conditional = conditional ? 1 : 0;
            Module1.enzi((global::SoToVRMLAction*)UnmanagedHandle, __conditional);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool DoConvertInlineNodes()
        {
            var __ret = Module1.enzh((global::SoToVRMLAction*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        /// <summary>
        /// Writes through enza; AreTexCoordWritten reads the same option back through enzb.
        /// </summary>
        public unsafe void WriteTexCoords([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool w)
        {
            var __w = w ? 1 : 0;
            Module1.enza((global::SoToVRMLAction*)UnmanagedHandle, __w);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool AreTexCoordWritten()
        {
            var __ret = Module1.enzb((global::SoToVRMLAction*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool AreTexture2NodeExpanded()
        {
            var __ret = Module1.enzd((global::SoToVRMLAction*)UnmanagedHandle);
            bool __dotnet;
            if (__ret == 0) __dotnet = false; else __dotnet = true;
            return __dotnet;
        }

        /// <summary>
        /// When called through a SoToVRML2Action reference, that class's method runs instead of
        /// this one, because it declares its own ExpandTexture2Node with the same signature.
        /// </summary>
        public unsafe void ExpandTexture2Node([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool e)
        {
            var __e = e ? 1 : 0;
            Module1.enzc((global::SoToVRMLAction*)UnmanagedHandle, __e);
        }

    }
}
