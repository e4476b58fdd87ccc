/*
 * Abstract base for slice shapes such as SoFenceSlice and SoHeightFieldRender, holding six shared
 * fields from useRGBA to largeSliceSupport. When a native object is bound, InitializeManagedFields
 * asks the native container for each field by name and wraps each returned pointer. It then hands
 * on to SoVolumeShape's setup, so fields are wrapped from this class downward. Getters return
 * those wrappers and throw once the object is disposed.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.VolumeViz.Nodes
{
    public abstract partial class SoSlice : IXLAVIK.VolumeViz.Nodes.SoVolumeShape
    {
        private IXLAVIK.Inventor.Fields.SoSFBool m_useRGBA;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoSlice.AlphaUses> m_alphaUse;
        private IXLAVIK.Inventor.Fields.SoSFBool m_enableBumpMapping;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_bumpScale;
        private IXLAVIK.Inventor.Fields.SoSFNode m_alternateRep;
        private IXLAVIK.Inventor.Fields.SoSFBool m_largeSliceSupport;
        private static bool classInitialized;

        /// <summary>
        /// ALPHA_AS_IS, ALPHA_OPAQUE and ALPHA_BINARY take 0, 1 and 2 in declared order.
        /// </summary>
        public enum AlphaUses
        {
            ALPHA_AS_IS,
            ALPHA_OPAQUE,
            ALPHA_BINARY,
            /// <summary>
            /// An alias, not a new member: AlphaBinary equals ALPHA_BINARY, value 2. Comparisons
            /// cannot tell the two names apart, and a switch cannot list both as separate cases.
            /// </summary>
            AlphaBinary = ALPHA_BINARY
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            Module1.mre();
        }

        /// <summary>
        /// Reached only from subclass constructors, since the class is abstract; it binds the
        /// handle and runs SoSlice's field setup.
        /// </summary>
        protected internal unsafe SoSlice(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                global::SoSlice* to = (global::SoSlice*)obj.ToPointer();
                System.IntPtr from1 = new System.IntPtr(to);
                this.SetUnmanagedHandle(from1, true);
                this.InitializeManagedFields();
                constructorResult = true;
            }
            finally
            {
                if (!constructorResult) base.Dispose(true);
            }
        }

        /// <summary>
        /// Declared with new, not override, so it hides SoVolumeShape's version instead of
        /// replacing it. A call resolves by the static type at the call site, and
        /// this.InitializeManagedFields() inside a SoSlice constructor runs this method.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each call passes the native handle and a field name, and the returned pointer
            // becomes the field wrapper under CreateFromInstance. The handle must already be set,
            // which the pointer constructor ensures by calling SetUnmanagedHandle first.
            m_useRGBA = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "useRGBA")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_alphaUse = new IXLAVIK.Inventor.Fields.SoSFEnum<SoSlice.AlphaUses>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "alphaUse")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_enableBumpMapping = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enableBumpMapping")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_bumpScale = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bumpScale")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_alternateRep = new IXLAVIK.Inventor.Fields.SoSFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "alternateRep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_largeSliceSupport = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "largeSliceSupport")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Chains to SoVolumeShape's setup so interpolation and composition are wrapped too;
            // without it, this path never assigns the base class's field wrappers.
            base.InitializeManagedFields();
        }

        protected internal SoSlice(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                constructorResult = true;
            }
            finally
            {
                // A throw from the class check lands here and disposes through the base.
                if (!constructorResult) base.Dispose(true);
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFBool enableBumpMapping
        {
            get
            {
                // All six getters share this check, so any field access after disposal throws
                // ObjectDisposedException.
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_enableBumpMapping;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFFloat bumpScale
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_bumpScale;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFNode alternateRep
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_alternateRep;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoSlice.AlphaUses> alphaUse
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_alphaUse;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFBool useRGBA
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_useRGBA;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFBool largeSliceSupport
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_largeSliceSupport;
            }
        }

        static SoSlice()
        {
            // Flag before setup, because NativeDerivedClassInit throws if it reads false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
