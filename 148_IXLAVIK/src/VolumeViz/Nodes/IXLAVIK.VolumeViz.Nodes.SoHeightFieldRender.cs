/*
 * Wraps a native height-field render node: a slice shape with cell outline color, toggle and width
 * fields, a boundary-cells mode, and a static capability check. The parameterless constructor
 * obtains a native object from Module1.NewNativeObject and routes it to the pointer constructor,
 * which binds the handle and initializes fields. Each field getter checks HasDispose first.
 * ShouldGLRender gives subclasses a one-argument shortcut.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    public partial class SoHeightFieldRender : SoSlice
    {
        private IXLAVIK.Inventor.Fields.SoSFColor m_cellOutlineColor;
        private IXLAVIK.Inventor.Fields.SoSFBool m_cellOutline;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_cellOutlineWidth;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoHeightFieldRender.BoundaryCellsType> m_boundaryCells;
        private static bool classInitialized;

        /// <summary>
        /// Delegates to the two-argument overload with false; the EditorBrowsable attribute marks
        /// it as an advanced member for editors.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShouldGLRender(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
        {
            return ShouldGLRender(action, false);
        }

        protected internal SoHeightFieldRender(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                constructorResult = true;
            }
            finally
            {
                if (!constructorResult) base.Dispose(true);
            }
        }

        /// <summary>
        /// ALWAYS, SMART and NONE are 0, 1 and 2 in declared order; the boundaryCells field is
        /// typed on this enum, so reordering renumbers its values.
        /// </summary>
        public enum BoundaryCellsType
        {
            ALWAYS,
            SMART,
            NONE
        }

        protected internal unsafe SoHeightFieldRender(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                global::SoHeightFieldRender* to = (global::SoHeightFieldRender*)obj.ToPointer();
                System.IntPtr from1 = new System.IntPtr(to);
                // The handle must be set before InitializeManagedFields, since field setup, as
                // SoSlice's version shows, addresses fields through UnmanagedHandle.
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
        /// Passes the type name as a string to Module1.NewNativeObject and wraps the returned
        /// pointer in an IntPtr. It hands that to the pointer constructor with CreateInstance, so a
        /// throw there disposes the new object.
        /// </summary>
        public unsafe SoHeightFieldRender() : this(new IntPtr(global::Module1.NewNativeObject("SoHeightFieldRender")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsSupported(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            bool retValue;
            IntPtr arg0_1 = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // A zero native result maps to false, anything else to true.
            retValue = (Module1.rdh((SoState*)arg0_1.ToPointer()) == 0 ? false : true);
            GC.KeepAlive(state);
            return retValue;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSupported()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            // Forwards a null state through the SoState overload, which still converts it with
            // GetUnmanagedHandle before the native check.
            return IsSupported((IXLAVIK.Inventor.Misc.SoState)null);
        }
        public IXLAVIK.Inventor.Fields.SoSFBool cellOutline
        {
            get
            {
                // Once disposed, each field getter throws rather than returning its wrapper.
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_cellOutline;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFFloat cellOutlineWidth
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_cellOutlineWidth;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFColor cellOutlineColor
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_cellOutlineColor;
            }
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoHeightFieldRender.BoundaryCellsType> boundaryCells
        {
            get
            {
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_boundaryCells;
            }
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            // Called from the static constructor below, after the flag is set.
            Module1.mdr();
        }

        static SoHeightFieldRender()
        {
            // Flag first, then SoNetBase's static setup, then native setup; NativeDerivedClassInit
            // depends on the flag being true.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
