/*
 * Wraps a native volume reader of this type and lets callers choose which image channel it reads.
 * SetChannelSelection casts the managed ChannelSelections value to the native enum, so the two
 * must share numeric values: MAX_CHANNEL is 0, LUMINANCE through ALPHA_CHANNEL follow as 1 to 5,
 * and ALL_CHANNELS is 11. Static setup and construction check a classInitialized flag set by the
 * static constructor, and a failed constructor disposes the partly built object. Disposal frees a
 * GC handle if one is allocated.
 */
namespace IXLAVIK.VolumeViz.Readers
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
using IXLAVIK.LDM.Readers;
using System.Runtime.InteropServices;
    public class SoVRRasterStackReader : SoVolumeReader
    {
        /// <summary>
        /// Set only by the static constructor; both constructors throw if it is still false.
        /// </summary>
        private  static bool classInitialized = false;
        /// <summary>
        /// GCHandle is a struct, so this field starts unallocated; DisposeInternal frees it only
        /// when IsAllocated is true, because freeing an unallocated handle throws.
        /// </summary>
        private  System.Runtime.InteropServices.GCHandle m_getSubSlice_data_StrongReference;

        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe void nrl();

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            nrl();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose of an object that is not disposable throws before the handle is
            // touched.
            if (disposingManaged && !IsDisposable)
            {
                throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
            }
            // Runs only while the object is not yet marked disposed, and always before base
            // disposal.
            if (!HasDispose && m_getSubSlice_data_StrongReference.IsAllocated)
            {
                m_getSubSlice_data_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }
        /// <summary>
        /// Adopts an existing native object: none goes to the base, then the handle is set and the
        /// fields are bound, with disposal if any step throws.
        /// </summary>
        protected internal unsafe SoVRRasterStackReader(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.none)
        {
            bool finished = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr h;
                global::SoVRRasterStackReader* native_initvalue = (global::SoVRRasterStackReader*)(obj.ToPointer());
                h = new System.IntPtr(native_initvalue);
                SetUnmanagedHandle(h, true);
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

        /// <summary>
        /// Command-only construction; disposes the object if the flag check throws.
        /// </summary>
        protected internal SoVRRasterStackReader(SoNetBase.ConstructorCommand c) : base(c)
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

        static SoVRRasterStackReader()
        {
            // The flag is set before the native class init because NativeDerivedClassInit throws
            // without it.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe void rnh(global::SoVRRasterStackReader* self, global::SoVRRasterStackReader.ChannelSelection cs);

        public unsafe void SetChannelSelection(ChannelSelections cs)
        {
            // The handle is read once, and the object is kept alive after the native call so it
            // cannot be finalized while that call runs.
            var self = UnmanagedHandle;
            rnh((global::SoVRRasterStackReader*)(self.ToPointer()), ((global::SoVRRasterStackReader.ChannelSelection)cs));
            GC.KeepAlive(this);
        }

        public enum ChannelSelections
        {
            MAX_CHANNEL = 0,
            LUMINANCE,
            RED_CHANNEL,
            GREEN_CHANNEL,
            BLUE_CHANNEL,
            ALPHA_CHANNEL,
            /// <summary>
            /// Jumps to 11 instead of continuing at 6; the cast in SetChannelSelection passes 11
            /// through unchanged.
            /// </summary>
            ALL_CHANNELS = 11
        }
    }
}
