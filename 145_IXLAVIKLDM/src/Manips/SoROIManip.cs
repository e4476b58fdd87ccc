/*
 * Wraps a native region-of-interest manipulator as a managed SoROI node and forwards each call to
 * native entry points. The static constructor sets classInitialized, runs SoNetBase's static
 * setup, then registers the native class, and every constructor checks that flag. Creating an
 * instance allocates the native object by class name, stores its handle and binds wrappers for
 * this class's fields and the inherited ones. Each native call is followed by GC.KeepAlive on
 * every wrapper passed in, and nonzero integer results become true.
 */
namespace IXLAVIK.LDM.Manips
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Manips;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.Inventor.Draggers;
using System;
using System.Runtime.InteropServices;

    /// <summary>
    /// Manipulator for LDM data regions of interest.
    /// </summary>
    public partial class SoROIManip : IXLAVIK.LDM.Nodes.SoROI
    {
        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal unsafe SoROIManip(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INVALID)
        {
            // Stays false if anything below throws, so the finally block disposes the partly built
            // object before the exception leaves.
            bool constructed = false;
            try
            {
                // The flag is set on the static constructor's first line, so false here means an
                // instance is being built before that constructor ran.
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                this.SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                this.InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Hides the base method rather than overriding it, so the call in this class's constructor
        /// reaches this version; each wrapper is bound to the native field found by name on this
        /// object's handle.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_constrained = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "constrained")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_boxOn = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boxOn")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Needed because the constructor chains to the base with INVALID, which skips SoROI's
            // handle constructor; without this call the inherited fields such as box and flags
            // would stay unbound.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Allocates the native object by its class name and hands the pointer to the handle
        /// constructor, which binds every field wrapper.
        /// </summary>
        public unsafe SoROIManip() : this(new IntPtr(global::Module1.NewNativeObject("SoROIManip")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoROIManip(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                base.Dispose(true);
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        static SoROIManip()
        {
            // Set before NativeDerivedClassInit runs, because that method throws while the flag is
            // false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run first, so base setup is done before the
            // native class is registered.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Has to be called once
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoROIManip_InitClass();
        }

        /// <summary>
        /// Allows it to be called by an internal mechanism.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallReadChildren(SoInput @in)
        {
            bool result = ReadChildren(@in);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual unsafe bool ReadChildren(SoInput @in)
        {
            // Native code returns an int and any nonzero value counts as success; the bool goes
            // back as a single byte.
            bool result = global::Module1.SoROIManip_readChildren(UnmanagedHandle.ToPointer(), GetUnmanagedHandle(@in).ToPointer()) != 0;
            // Keeps both wrappers reachable until the native call has returned, so the collector
            // cannot reclaim them while their raw pointers are in use.
            GC.KeepAlive(@in);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Gives the current dragger, or <B>null</B> if none is connected.
        /// </summary>
        public IXLAVIK.Inventor.Draggers.SoDragger GetDragger()
        {
            IXLAVIK.Inventor.Draggers.SoDragger result;
            IntPtr ptr = NativeMethods.SoROIManip_GetDragger(base.UnmanagedHandle);
            // A zero pointer means no dragger is attached, so null is returned without a lookup.
            if (ptr == IntPtr.Zero)
            {
                GC.KeepAlive(this);
                result = null;
            }
            else
            {
                SoDragger soDragger = (SoDragger)GetManagedObject(ptr, typeof(IXLAVIK.Inventor.Draggers.SoDragger));
                GC.KeepAlive(this);
                result = soDragger;
            }
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReplaceNode(IXLAVIK.Inventor.SoPath p)
        {
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(p);
            IntPtr unmanagedHandle2 = base.UnmanagedHandle;
            bool result = NativeMethods.SoROIManip_ReplaceNode(unmanagedHandle2, unmanagedHandle) != 0;
            GC.KeepAlive(p);
            GC.KeepAlive(this);
            return result;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool ReplaceManip(IXLAVIK.Inventor.SoPath p, IXLAVIK.LDM.Nodes.SoROI newOne)
        {
            IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle(p);
            IntPtr unmanagedHandle2 = SoNetBase.GetUnmanagedHandle(newOne);
            IntPtr unmanagedHandle3 = base.UnmanagedHandle;
            // Argument order is this manipulator, the path, then the replacement node; all three
            // wrappers are kept alive below until the call returns.
            bool result = NativeMethods.SoROIManip_ReplaceManip(unmanagedHandle3, unmanagedHandle, unmanagedHandle2) != 0;
            GC.KeepAlive(p);
            GC.KeepAlive(newOne);
            GC.KeepAlive(this);
            return result;
        }
        #region Fields

        private static bool classInitialized;
        /// <summary>
        /// Both wrappers are assigned only in InitializeManagedFields, which only the handle
        /// constructor calls, so an instance built through the ConstructorCommand constructor alone
        /// leaves them null.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFBool m_constrained;
        private IXLAVIK.Inventor.Fields.SoSFBool m_boxOn;

        /// <summary>
        /// Enable/disable box rendering
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBool boxOn
        {
            get
            {
                // A disposed object throws instead of handing out the wrapper; otherwise the same
                // instance is returned on every call.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_boxOn;
            }
        }

        /// <summary>
        /// Enable/disable constrained mode
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBool constrained
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_constrained;
            }
        }

        #endregion //Fields
    }
}
