/*
 * Base for volume shapes: it binds a native shape, wraps its interpolation and composition fields,
 * and routes rendering through overridable methods. DoRendering, IsTransparent and DelayRendering
 * are protected virtuals that forward to the native shape by default. The internal Call methods
 * let other code in the assembly invoke them, so a subclass override takes effect. Disposal frees
 * m_setRenderProgress_ps_StrongReference before the base disposal runs, and the static
 * OnUserInteractionChangeCb forwards interaction changes to native code.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    public abstract partial class SoVolumeShape : IXLAVIK.LDM.Nodes.SoLdmShape
    {
        /// <summary>
        /// A default GCHandle is not allocated; DisposeInternal checks IsAllocated because
        /// GCHandle.Free throws on an unallocated handle.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_setRenderProgress_ps_StrongReference;
        private static bool classInitialized;
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations> m_interpolation;
        [Obsolete("See documentation for more details.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Compositions> m_composition;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual unsafe void DoRendering(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
        {
            // The shapes of the toolkit render on their native side; a shape written in .NET overrides this.
            global::Module1.SoVolumeShape_doRendering(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(action).ToPointer());
            // Keeps this wrapper reachable until the native render call returns.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Whether the shape is drawn transparent in this state.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected virtual unsafe bool IsTransparent(IXLAVIK.Inventor.Misc.SoState state)
        {
            // Zero gives false, any other value true; the result is taken before KeepAlive so the
            // wrapper stays reachable for the whole native call.
            bool result = global::Module1.SoVolumeShape_isTransparent(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state).ToPointer()) != 0;
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Puts the rendering of the shape off to the delayed (transparent) pass.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected virtual unsafe void DelayRendering(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
        {
            global::Module1.SoVolumeShape_delayRendering(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(action).ToPointer());
            GC.KeepAlive(this);
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            Module1.qhd();
        }

        protected internal SoVolumeShape(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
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

        protected internal unsafe SoVolumeShape(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            bool constructorResult = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                global::SoVolumeShape* to = (global::SoVolumeShape*)obj.ToPointer();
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
        /// Like SoSlice's version, this hides the base method with new. It wraps interpolation and
        /// composition from the native container by name, then chains to SoLdmShape's setup, so
        /// SoSlice's setup ends up here and then goes further down.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_interpolation = new IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "interpolation")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_composition = new IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Compositions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "composition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Disposing with disposingManaged true while IsDisposable is false throws
            // IllegalObjectStateException before anything is released; calls with disposingManaged
            // false skip this check.
            if (disposingManaged && !this.IsDisposable) throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
            // Only while the object is not yet disposed; once HasDispose is true the handle work
            // is skipped and control goes straight to the base.
            if (!this.HasDispose)
            {
                if (m_setRenderProgress_ps_StrongReference.IsAllocated) m_setRenderProgress_ps_StrongReference.Free();
            }
            // Runs on every call that passes the reference check, so the base decides what
            // repeated disposal does.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Converts state and node to native handles, passes them with moving to Module1.sct, and
        /// keeps both managed arguments reachable until the call returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected static unsafe void OnUserInteractionChangeCb(IXLAVIK.Inventor.Misc.SoState state,IXLAVIK.Inventor.Nodes.SoNode node,[MarshalAs(UnmanagedType.U1)] bool moving)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            IntPtr arg0_g = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            IntPtr arg1_g = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
            SoNode* a1 = (SoNode*)arg1_g.ToPointer();
            Module1.sct((SoState*)arg0_g.ToPointer(), a1, moving);
            GC.KeepAlive(state);
            GC.KeepAlive(node);
        }

        /// <summary>
        /// Members are 0 through 4 in declared order; COMPOSITION_LAST is 4.
        /// </summary>
        [Obsolete("Obsolete since Open Inventor 9.1.0.0. See SoVolumeRender::RenderMode enum.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public enum Compositions
        {
            MAX_INTENSITY,
            MIN_INTENSITY,
            SUM_INTENSITY,
            ALPHA_BLENDING,
            COMPOSITION_LAST
        }

        /// <summary>
        /// Example: for a subclass whose IsTransparent override returns true, CallIsTransparent
        /// returns true without reaching Module1.SoVolumeShape_isTransparent, since the call
        /// dispatches virtually.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallIsTransparent(IXLAVIK.Inventor.Misc.SoState state)
        {
            return IsTransparent(state);
        }

        internal void CallDelayRendering(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
        {
            DelayRendering(action);
        }

        internal void CallDoRendering(IXLAVIK.Inventor.Actions.SoGLRenderAction action)
        {
            DoRendering(action);
        }
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Interpolations> interpolation
        {
            get
            {
                // Throws ObjectDisposedException after disposal rather than returning the wrapper.
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_interpolation;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.1.0.0. See SoVolumeRender::renderMode field.")]
        public IXLAVIK.Inventor.Fields.SoSFEnum<SoVolumeShape.Compositions> composition
        {
            get
            {
                // Same disposal check as interpolation; the getter stays usable despite the
                // Obsolete attribute, which only raises compile-time warnings at call sites.
                if (this.HasDispose) throw new System.ObjectDisposedException("Object already disposed.");
                return m_composition;
            }
        }

        static SoVolumeShape()
        {
            // Flag first, since NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// NEAREST through CUBIC are 0 through 4 in declared order; the interpolation field is
        /// typed on this enum.
        /// </summary>
        public enum Interpolations
        {
            NEAREST,
            LINEAR,
            TRILINEAR,
            MULTISAMPLE_12,
            CUBIC
        }
    }
}
