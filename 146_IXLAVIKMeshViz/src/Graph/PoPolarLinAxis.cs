/*
 * Wraps a native PoPolarLinAxis node, adding step and gradFit fields and a display format object
 * held on the native side. The public constructor creates the node and writes offset, both radii,
 * theta and a step of zero. SetFormat hands a PbNumericDisplayFormat to native code and keeps the
 * managed object alive with a GCHandle while this axis refers to it; DisposeInternal frees that
 * handle, and GetFormat reads the current format back. GetStep and GetFormat keep this object
 * reachable until their native calls return.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Lists;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Details.Factories;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Paths;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Graph;

    public partial class PoPolarLinAxis : PoPolarAxis
    {
        /// <summary>
        /// Holds a Normal GCHandle on the last non-null format given to SetFormat. It is
        /// unallocated before any call, and after SetFormat(null).
        /// </summary>
        private GCHandle m_setFormat_format_StrongReference;

        private SoSFEnum<GradFits> m_gradFit;
        private SoSFFloat m_step;
        /// IXLAVIK type SoSFFloat.
        public SoSFFloat step
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_step;
            }
        }
        /// IXLAVIK type SoSFEnum.
        public SoSFEnum<GradFits> gradFit
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_gradFit;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose is refused while IsDisposable is false, throwing before anything
            // is freed.
            if (disposingManaged == true && this.IsDisposable == false)
                throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");

            // The HasDispose check frees the handle at most once, even when disposal runs again.
            if (this.HasDispose == false)
            {
                if (m_setFormat_format_StrongReference.IsAllocated == true)
                    m_setFormat_format_StrongReference.Free();
            }

            // Runs after the format handle is handled, so the base class releases its own
            // resources last.
            base.DisposeInternal(disposingManaged);
        }

        public PoPolarLinAxis(
            float offset, 
            float startRadius, 
            float endRadius, 
            float theta) :
            base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // The step argument is fixed at 0.0F, so step starts at zero; assign step after
                // construction to use another value.
                this.CommonConstructor(offset, startRadius, endRadius, theta, 0.0F);
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }
        /// <summary>
        /// Forwards the command to the base and creates no native node and no wrappers, leaving
        /// step and gradFit null.
        /// </summary>
        protected internal PoPolarLinAxis(ConstructorCommand c)
            : base(c) { }
        /// Initializes a new managed instance for an existing unmanaged object.        
        protected internal unsafe PoPolarLinAxis(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.BaseClass)
        {
            bool __constructionSucceded = false;
            try
            {
                // Adopts the existing native object at obj; the c argument is ignored and the base
                // receives BaseClass.
                var __unmanaged = (global::PoPolarLinAxis*)obj.ToPointer();
                var __managed = (IntPtr)__unmanaged;
                this.SetUnmanagedHandle(__managed, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Makes the native node and gives its fields the values the constructor received.
        /// </summary>
        private unsafe void CommonConstructor(float _offset, float _startRadius, float _endRadius, float _theta, float _step)
        {
            // The handle comes first and the wrappers second, because offset, startRadius,
            // endRadius and theta are properties whose wrappers InitializeManagedFields builds
            // through its base call to PoPolarAxis.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoPolarLinAxis")), true);
            InitializeManagedFields();
            offset.Value = _offset;
            startRadius.Value = _startRadius;
            endRadius.Value = _endRadius;
            theta.Value = _theta;
            step.Value = _step;
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Binds the two wrappers by native field name, and then lets the base add the
            // inherited ones.
            m_gradFit = new SoSFEnum<GradFits>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradFit")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_step = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "step")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Ensures SoNetBase static setup has run before this static native call.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            var __managed = Module1.sas();

            // Returns null when the native call returns null; otherwise GetInstance wraps the
            // pointer as a catalog.
            return __managed == null ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr)__managed);
        }

        /// <summary>
        /// Reads the value from the native call Module1.saw on this node's pointer, not from the
        /// step field wrapper.
        /// </summary>
        public unsafe float GetStep()
        {
            float __result0;

            var __this = (global::PoPolarLinAxis*)this.UnmanagedHandle.ToPointer();
            __result0 = Module1.saw(__this);

            // Keeps this wrapper reachable until the native call has returned, so finalisation
            // cannot release the node during the call.
            System.GC.KeepAlive(this);

            return __result0;
        }

        public unsafe void SetFormat(PbNumericDisplayFormat format)
        {
            // Releases any earlier pin first, so that at most one format is held at a time.
            // Example: after SetFormat(a) then SetFormat(null), a is unpinned, no new handle is
            // taken and CandidateForStrongReference ends false.
            if (m_setFormat_format_StrongReference.IsAllocated == true)
            {
                m_setFormat_format_StrongReference.Free();
                this.CandidateForStrongReference = false;
            }

            // The native pointer of the format is taken from the managed object and passed
            // together with this node's pointer.
            var __format = SoNetBase.GetUnmanagedHandle(format);
            var __this = (global::PoPolarLinAxis*)this.UnmanagedHandle.ToPointer();
            Module1.sau(__this, (global::PbNumericDisplayFormat*)__format.ToPointer());

            // Only a non-null format is pinned; the handle is freed either on the next SetFormat
            // call or in DisposeInternal.
            if (format != null)
            {
                m_setFormat_format_StrongReference = GCHandle.Alloc(format, GCHandleType.Normal);
                this.CandidateForStrongReference = true;
            }
        }

        public unsafe PbNumericDisplayFormat GetFormat()
        {
            PbNumericDisplayFormat __result0;

            var __this = (global::PoPolarLinAxis*)this.UnmanagedHandle.ToPointer();
            var __managedResult0 = Module1.sav(__this);
            // A null native result maps to null, but this object is still kept alive up to that
            // point.
            if (__managedResult0 == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }

            // Module1.vui receives the native pointer and the target type, and its result is cast
            // to PbNumericDisplayFormat. No GCHandle is taken here, unlike in SetFormat.
            __result0 = (PbNumericDisplayFormat)Module1.vui(__managedResult0, typeof(PbNumericDisplayFormat));
            System.GC.KeepAlive(this);
            this.CandidateForStrongReference = true;

            return __result0;
        }
        /// <summary>
        /// Values for the gradFit field: GRAD_FIT is 0 and GRAD_UNFIT is 1. It is a separate type
        /// from PoTimeAxis.GradFits, which has the same numbers.
        /// </summary>
        public enum GradFits
        {
            GRAD_FIT = 0,
            GRAD_UNFIT = 1
        }
    }
}
