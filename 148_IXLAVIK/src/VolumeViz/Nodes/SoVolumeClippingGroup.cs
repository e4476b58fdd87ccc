/*
 * Wraps a native clipping group node whose two fields, numPasses and clipOutside, are bound to
 * native fields by name, and exposes a static query for the maximum pass count. The public
 * constructor creates the native object by class name and hands the pointer to the pointer
 * constructor, which sets the handle, marks the instance as a strong-reference candidate and binds
 * the fields. The static constructor sets classInitialized, runs SoNetBase's static constructor
 * and then the native class init; the constructors and GetMaxNumPasses throw if the flag is unset.
 * Disposal drops the stored callback before the base disposes.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DT = System.Double;
using FT = System.Single;
using int16_t = System.Int16;
using int32 = System.Int32;
using int32_t = System.Int32;
using int8_t = System.SByte;
using SbBox3f = IXLAVIK.Inventor.SbBox3f;
using SbBox3i32 = IXLAVIK.Inventor.SbBox3i32;
using SbRotation = IXLAVIK.Inventor.SbRotation;
using SbVec2f = IXLAVIK.Inventor.SbVec2f;
using SbVec2i32 = IXLAVIK.Inventor.SbVec2i32;
using SbVec2s = IXLAVIK.Inventor.SbVec2s;
using SbVec3f = IXLAVIK.Inventor.SbVec3f;
using SbVec3i32 = IXLAVIK.Inventor.SbVec3i32;
using SbVec3s = IXLAVIK.Inventor.SbVec3s;
using SoAction = IXLAVIK.Inventor.Actions.SoAction;
using SoDetail = IXLAVIK.Inventor.Details.SoDetail;
using SoDisposable = IXLAVIK.Inventor.SoDisposable;
using SoEngine = IXLAVIK.Inventor.Engines.SoEngine;
using SoField = IXLAVIK.Inventor.Fields.SoField;
using SoNode = IXLAVIK.Inventor.Nodes.SoNode;
using SoWriteAction = IXLAVIK.Inventor.Actions.SoWriteAction;
using System.Diagnostics.CodeAnalysis;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using System.ComponentModel;
using IXLAVIK.Inventor.RemoteComputing;
using IXLAVIK.Inventor.Sensors;


    public partial class SoVolumeClippingGroup : IXLAVIK.Inventor.Nodes.SoGroup
    {
        /// <summary>
        /// Set only by the static constructor; the constructors and GetMaxNumPasses refuse to run
        /// while it is false.
        /// </summary>
        private  static bool classInitialized = false;
        /// <summary>
        /// Delegate type for a callback that receives the group itself.
        /// </summary>
        public delegate void SoVolumeClippingGroupCB(SoVolumeClippingGroup mgr);
        private IXLAVIK.Inventor.Fields.SoSFBool m_clipOutside = null;
        public IXLAVIK.Inventor.Fields.SoSFBool clipOutside
        {get
            {
            if (HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
 return m_clipOutside; }}
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_numPasses = null;
        public IXLAVIK.Inventor.Fields.SoSFInt32 numPasses
        {get
            {
            if (HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
 return m_numPasses; }}
        /// <summary>
        /// Internal, so other code in the assembly can assign it; this class only reads it and
        /// clears it during disposal.
        /// </summary>
        internal SoVolumeClippingGroup.SoVolumeClippingGroupCB m_notEnoughPassCallback = null;
        public SoVolumeClippingGroup.SoVolumeClippingGroupCB NotEnoughPassCallback
        {get
            {
            if (HasDispose)
            {
                throw new System.ObjectDisposedException("Object already disposed.");
            }
 return m_notEnoughPassCallback; }}
        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe void ojz();

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            ojz();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose while IsDisposable is false throws before anything is released, so
            // both the object and its callback stay intact.
            if (disposingManaged && !IsDisposable)
            {
                throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
            }
            // Reading NotEnoughPassCallback does not throw here, because its getter throws only
            // once HasDispose is true, and this branch requires HasDispose to be false.
            if (!HasDispose && NotEnoughPassCallback != null)
            {
                m_notEnoughPassCallback = null;
            }
            // The base disposes only after the managed callback reference has been dropped.
            base.DisposeInternal(disposingManaged);
        }
        /// <summary>
        /// Command-only construction: no handle and no bound fields, and the object is disposed if
        /// the flag check throws.
        /// </summary>
        protected internal SoVolumeClippingGroup(SoNetBase.ConstructorCommand c) : base(c)
        {
            bool finished = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                finished = true;
            }
            finally
            {
                if (!finished)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Gives the base ConstructorCommand.none and then adopts the passed native pointer as the
        /// handle.
        /// </summary>
        protected internal unsafe SoVolumeClippingGroup(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.none)
        {
            bool finished = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr h;
                global::SoVolumeClippingGroup* native_initvalue = (global::SoVolumeClippingGroup*)(obj.ToPointer());
                h = new System.IntPtr(native_initvalue);
                SetUnmanagedHandle(h, true);
                // Set after the handle and before the fields are bound; among the wrappers shown,
                // only this node sets it.
                CandidateForStrongReference = true;
                InitializeManagedFields();
                finished = true;
            }
            finally
            {
                if (!finished)
                {
                    Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // The field names must match the native field names exactly; this class's fields are
            // bound before the base class's fields.
            m_numPasses = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numPasses")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_clipOutside = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "clipOutside")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// NewNativeObject creates the native instance from its class name. The pointer constructor
        /// then passes none to the base, so the CreateInstance command does not reach the base.
        /// </summary>
        public unsafe SoVolumeClippingGroup() : this(new IntPtr(global::Module1.NewNativeObject("SoVolumeClippingGroup")), SoNetBase.ConstructorCommand.CreateInstance) { }

        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe uint rsc();

        /// <summary>
        /// Checks the initialization flag and then returns the native value as is.
        /// </summary>
        public static uint GetMaxNumPasses()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            return rsc();
        }

        /// <summary>
        /// Sets the flag before the native init so that the check in NativeDerivedClassInit passes.
        /// </summary>
        static SoVolumeClippingGroup()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
