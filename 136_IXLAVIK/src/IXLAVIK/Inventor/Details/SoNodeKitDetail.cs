#nullable disable
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

namespace IXLAVIK.Inventor.Details
{
    /// <summary>
    /// Records the nodekit and the part within it that a pick hit.
    /// </summary>
    public class SoNodeKitDetail : SoDetail
    {
        static bool classInitialized;

        /// <summary>
        /// Initialize wrapper class.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
                throw new Exception("Unexpected behavior of static constructors.");

            unsafe
            {
                Module1.cepd();
            }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoNodeKitDetail()
        {
            // Set first so registration and constructors do not throw.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Dummy constructor because of static constructor.
        /// </summary>
        protected internal SoNodeKitDetail(ConstructorCommand c)
          : base(c)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Internal Inventor Mentor constructor.
        /// </summary>
        protected internal unsafe SoNodeKitDetail(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Inheritance)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Adopts an existing native detail; nothing is allocated here.
            SetUnmanagedHandle((IntPtr)obj);

            InitializeManagedFields();
        }

        /// <summary>
        /// Sets the part of the node kit that was picked on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetPart(IXLAVIK.Inventor.Nodes.SoNode thePart)
        {
            // The raw handle is taken before the call, so thePart has to stay reachable until the
            // call returns, which the KeepAlive below ensures.
            IntPtr __in_thePart = SoNetBase.GetUnmanagedHandle(thePart);

            global::SoNodeKitDetail* ptrThis = (global::SoNodeKitDetail*)UnmanagedHandle.ToPointer();

            Module1.czsc(ptrThis, (global::SoNode*)__in_thePart.ToPointer());
            // Without this, thePart could be collected and its native node released while native
            // code still holds the pointer.
            GC.KeepAlive(thePart);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the nodekit that the part is a member of.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetNodeKit(IXLAVIK.Inventor.Nodekits.SoBaseKit theNodeKit)
        {
            // The nodekit's raw handle is used below; KeepAlive afterwards keeps its owner alive
            // across the native call.
            IntPtr __in_theNodeKit = SoNetBase.GetUnmanagedHandle(theNodeKit);

            global::SoNodeKitDetail* ptrThis = (global::SoNodeKitDetail*)UnmanagedHandle.ToPointer();

            Module1.czsb(ptrThis, (global::SoBaseKit*)__in_theNodeKit.ToPointer());
            GC.KeepAlive(theNodeKit);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the nodekit that the part is a member of.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodekits.SoBaseKit GetNodeKit()
        {
            IXLAVIK.Inventor.Nodekits.SoBaseKit __result0;
            global::SoNodeKitDetail* ptrThis = (global::SoNodeKitDetail*)UnmanagedHandle.ToPointer();
            {
                global::SoBaseKit* ptr0;

                ptr0 = Module1.czru(ptrThis);

                // A null native pointer maps to null; otherwise the managed wrapper is looked up
                // as SoBaseKit.
                __result0 = ptr0 != null ? (IXLAVIK.Inventor.Nodekits.SoBaseKit)SoNetBase.LookupManagedObject((IntPtr)ptr0, typeof(IXLAVIK.Inventor.Nodekits.SoBaseKit)) : null;
            }

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Returns the name of the part of kit that was picked on.
        /// </summary>
        public unsafe string GetPartName()
        {
            string __result0;
            global::SoNodeKitDetail* ptrThis = (global::SoNodeKitDetail*)UnmanagedHandle.ToPointer();

            // Two native steps: fetch the part name, then read its chars; the managed string is a
            // copy, so it stays valid after the detail changes.
            __result0 = new string(Module1.ctbb(Module1.czrw(ptrThis)));

            GC.KeepAlive(this);
            return __result0;
        }

        /// <summary>
        /// Returns the part of the node kit that was picked on.
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoNode GetPart()
        {
            IXLAVIK.Inventor.Nodes.SoNode __result0;
            global::SoNodeKitDetail* ptrThis = (global::SoNodeKitDetail*)UnmanagedHandle.ToPointer();
            {
                global::SoNode* ptr0;

                ptr0 = Module1.czrv(ptrThis);

                // A null native pointer yields null; otherwise the wrapper is looked up as SoNode.
                __result0 = ptr0 != null ? (IXLAVIK.Inventor.Nodes.SoNode)SoNetBase.LookupManagedObject((IntPtr)ptr0, typeof(IXLAVIK.Inventor.Nodes.SoNode)) : null;
            }

            GC.KeepAlive(this);
            return __result0;
        }
    }
}
