/*
 * Wraps a native volume reader of this type and adds only construction, static setup and disposal
 * to SoVolumeReader. Static setup sets classInitialized, runs SoNetBase's static constructor, then
 * runs the native class init, and each instance constructor throws if the flag is missing. A
 * constructor that fails partway disposes the object in its finally block. Disposal frees an
 * allocated GC handle before the base disposes.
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


    public class SoVRXtFileReader : SoVolumeReader
    {
        /// <summary>
        /// Assigned only in the static constructor; both constructors and NativeDerivedClassInit
        /// check it.
        /// </summary>
        private  static bool classInitialized = false;
        /// <summary>
        /// A struct GCHandle that starts unallocated; DisposeInternal frees it only when
        /// IsAllocated, since Free on an unallocated handle throws.
        /// </summary>
        private  System.Runtime.InteropServices.GCHandle m_getSubSlice_data_StrongReference;

        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe void odq();

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            odq();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Refuses a managed dispose while IsDisposable is false by throwing before anything is
            // freed.
            if (disposingManaged && !IsDisposable)
            {
                throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
            }
            // Frees the handle only before the object is marked disposed, ahead of base disposal.
            if (!HasDispose && m_getSubSlice_data_StrongReference.IsAllocated)
            {
                m_getSubSlice_data_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }
        /// <summary>
        /// Command-only construction; finished stays false if the flag check throws, so the finally
        /// block disposes the object.
        /// </summary>
        protected internal SoVRXtFileReader(SoNetBase.ConstructorCommand c) : base(c)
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
        /// Gives the base none, adopts the passed native pointer as the handle, then binds the
        /// fields that depend on it.
        /// </summary>
        protected internal unsafe SoVRXtFileReader(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.none)
        {
            bool finished = false;
            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                System.IntPtr h;
                global::SoVRXtFileReader* native_initvalue = (global::SoVRXtFileReader*)(obj.ToPointer());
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

        static SoVRXtFileReader()
        {
            // The flag is set before the native class init, which throws if it finds the flag
            // false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
