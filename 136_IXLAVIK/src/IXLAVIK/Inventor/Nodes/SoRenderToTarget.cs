/*
 * Wraps a native render-to-target scene node for managed code. The nested enums number the
 * attachment slots and the per-target modes, and each public property returns a field wrapper
 * after a dispose check. The static constructor forces SoNetBase's class constructor to run and
 * then runs the native class init. Instances are made either from a construct command or by
 * adopting an existing native pointer. Query methods pass native handles into Module1 calls and
 * keep the wrappers alive with GC.KeepAlive until those calls return.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Nodes
{
    public partial class SoRenderToTarget : SoSeparator
    {
        /// <summary>
        /// Values count up by one: COLOR0 to COLOR15 are 0 to 15, DEPTH is 16, STENCIL 17 and
        /// DEPTH_STENCIL 18. That makes LAST_ENTRY 19, the number of entries before it.
        /// </summary>
        public enum Attachments : int
        {
            COLOR0 = 0,
            COLOR1 = (int)Attachments.COLOR0 + 1,
            COLOR2 = (int)Attachments.COLOR1 + 1,
            COLOR3 = (int)Attachments.COLOR2 + 1,
            COLOR4 = (int)Attachments.COLOR3 + 1,
            COLOR5 = (int)Attachments.COLOR4 + 1,
            COLOR6 = (int)Attachments.COLOR5 + 1,
            COLOR7 = (int)Attachments.COLOR6 + 1,
            COLOR8 = (int)Attachments.COLOR7 + 1,
            COLOR9 = (int)Attachments.COLOR8 + 1,
            COLOR10 = (int)Attachments.COLOR9 + 1,
            COLOR11 = (int)Attachments.COLOR10 + 1,
            COLOR12 = (int)Attachments.COLOR11 + 1,
            COLOR13 = (int)Attachments.COLOR12 + 1,
            COLOR14 = (int)Attachments.COLOR13 + 1,
            COLOR15 = (int)Attachments.COLOR14 + 1,
            DEPTH = (int)Attachments.COLOR15 + 1,
            STENCIL = (int)Attachments.DEPTH + 1,
            DEPTH_STENCIL = (int)Attachments.STENCIL + 1,
            LAST_ENTRY = (int)Attachments.DEPTH_STENCIL + 1
        }

        /// <summary>
        /// Numbered AUTO 0, INTERNAL 1, TARGET_COPY 2 and NONE 3; these are the values the modes
        /// field holds.
        /// </summary>
        public enum ModeType : int
        {
            AUTO = 0,
            INTERNAL = (int)ModeType.AUTO + 1,
            TARGET_COPY = (int)ModeType.INTERNAL + 1,
            NONE = (int)ModeType.TARGET_COPY + 1
        }

        private IXLAVIK.Inventor.Fields.SoSFFloat m_antialiasingQuality;
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_clearStencilValue;
        private IXLAVIK.Inventor.Fields.SoSFVec2i32 m_size;
        /// <summary>
        /// The static field initializer sets this, and C# runs it before the static constructor
        /// body, so every check on it below passes once the type has been initialized.
        /// </summary>
        private static bool classInitialized = true;
        private IXLAVIK.Inventor.Fields.SoSFBool m_enableFragmentsQuery;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_clearDepthValue;
        private IXLAVIK.Inventor.Fields.SoMFNode m_targets;
        private IXLAVIK.Inventor.Fields.SoMFEnum<SoRenderToTarget.ModeType> m_modes;
        private IXLAVIK.Inventor.Fields.SoMFInt32 m_layers;
        private IXLAVIK.Inventor.Fields.SoSFVec4f m_clearColorValue;
        private IXLAVIK.Inventor.Fields.SoSFBool m_clearTargets;

        /// <summary>
        /// Each property throws ObjectDisposedException once HasDispose is set; otherwise it
        /// returns the wrapper object held in the matching m_ field.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoMFEnum<SoRenderToTarget.ModeType> modes
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_modes;
        }

        public IXLAVIK.Inventor.Fields.SoMFNode targets
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_targets;
        }

        public IXLAVIK.Inventor.Fields.SoMFInt32 layers
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_layers;
        }

        public IXLAVIK.Inventor.Fields.SoSFBool clearTargets
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_clearTargets;
        }

        public IXLAVIK.Inventor.Fields.SoSFVec4f clearColorValue
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_clearColorValue;
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat clearDepthValue
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_clearDepthValue;
        }

        public IXLAVIK.Inventor.Fields.SoSFInt32 clearStencilValue
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_clearStencilValue;
        }

        public IXLAVIK.Inventor.Fields.SoSFFloat antialiasingQuality
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_antialiasingQuality;
        }

        public IXLAVIK.Inventor.Fields.SoSFVec2i32 size
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_size;
        }

        public IXLAVIK.Inventor.Fields.SoSFBool enableFragmentsQuery
        {
            get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_enableFragmentsQuery;
        }

        /// <summary>
        /// Called only from the static constructor, after SoNetBase's class constructor has run.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.cjfz();
        }

        /// <summary>
        /// If the check throws, flag stays false and the finally block disposes the half-built
        /// object; the exception still propagates because there is no catch.
        /// </summary>
        protected internal SoRenderToTarget(SoNetBase.ConstructorCommand c) : base(c)
        {
            bool flag = false;
            try
            {
                if (!SoRenderToTarget.classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                flag = true;
            }
            finally
            {
                if (!flag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Adopts an existing native object. The base gets NO_CONSTRUCT so it creates nothing
        /// itself, and the c argument is not passed on. The handle is set before
        /// InitializeManagedFields, which builds the field wrappers on top of it.
        /// </summary>
        protected internal SoRenderToTarget(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCT)
        {
            bool flag = false;
            try
            {
                if (!SoRenderToTarget.classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                unsafe
                {
                    this.SetUnmanagedHandle(obj, true);
                }
                this.InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Shorthand for calling the overload below with a null state; that overload makes the
        /// native call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSupported()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            return SoRenderToTarget.IsSupported((IXLAVIK.Inventor.Misc.SoState)null);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSupported(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            bool flag;
            unsafe
            {
                IntPtr unmanagedHandle = SoNetBase.GetUnmanagedHandle((SoNetBase)state);
                int num;
                // The native call returns an int; any nonzero value maps to true and zero maps to
                // false.
                if (Module1.dayn((global::SoState*)unmanagedHandle.ToPointer()) != 0)
                    num = 1;
                else
                    num = 0;
                flag = num != 0;
            }
            // Keeps the state wrapper reachable until the native call has returned, so it cannot
            // be collected while its handle is in use.
            GC.KeepAlive((object)state);
            return flag;
        }

        static SoRenderToTarget()
        {
            // Forces SoNetBase's class constructor to run first, so the base type is initialized
            // before this type's native class init.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoRenderToTarget.NativeDerivedClassInit();
        }

        /// <summary>
        /// Returns the int from the native call on this node's handle unchanged; GC.KeepAlive(this)
        /// holds the wrapper through the call.
        /// </summary>
        public unsafe int GetRasterizedSamplesCount()
        {
            IntPtr unmanagedHandle = this.UnmanagedHandle;
            int num = Module1.dayo((global::SoRenderToTarget*)unmanagedHandle.ToPointer());
            GC.KeepAlive((object)this);
            return num;
        }
    }
}
