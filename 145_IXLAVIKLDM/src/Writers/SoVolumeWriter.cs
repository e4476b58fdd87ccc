/*
 * Abstract managed base for volume writers, holding extent, dimension, data type and word format
 * fields and one virtual query. The field getters throw ObjectDisposedException once HasDispose is
 * true and otherwise return the stored field. IsDataConverted is the only public member that calls
 * into Module1. The static constructor sets classInitialized, forces SoNetBase's static
 * constructor and runs native initClass, and each instance constructor checks that flag before
 * anything else.
 */
namespace IXLAVIK.LDM.Writers
{
using System;
using System.Runtime.InteropServices;
using System.Security;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Tiles;
using IXLAVIK.LDM.Writers;

    public abstract partial class SoVolumeWriter : SoFieldContainer
    {
        /// <summary>
        /// C# default numbering gives WF_BIG_ENDIAN = 0 and WF_LITTLE_ENDIAN = 1.
        /// </summary>
        public enum WordFormats
        {
            WF_BIG_ENDIAN,
            WF_LITTLE_ENDIAN,
        }

        private SoSFEnum<SoVolumeWriter.WordFormats> m_wordFormat;
        private static bool classInitialized;
        /// <summary>
        /// Typed with SoDataSet.DataTypes, so the set of allowed data types is the one that enum
        /// defines.
        /// </summary>
        private SoSFEnum<SoDataSet.DataTypes> m_dataType;
        private SoSFBox3f m_extent;
        private SoSFVec3i32 m_dimension;

        /// <summary>
        /// C++: public SoSFBox3f extent
        /// </summary>
        public SoSFBox3f extent { get {
                // Throws before touching the field, so a disposed writer never returns it.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_extent;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFVec3i32 dimension
        /// </summary>
        public SoSFVec3i32 dimension { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_dimension;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFEnum&lt;SoDataSet_DataTypes&gt; dataType
        /// </summary>
        public SoSFEnum<SoDataSet.DataTypes> dataType { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_dataType;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public virtual SbBool isDataConverted() const
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsDataConverted()
        {
            // A writer of the toolkit answers from its native side; a writer written in .NET overrides this.
            bool result = global::Module1.SoVolumeWriter_isDataConverted(UnmanagedHandle.ToPointer()) != 0;
            // Holds this wrapper alive until the native call has returned, so its handle stays
            // valid for the whole call.
            GC.KeepAlive(this);
            // The native result is read as an integer, and any nonzero value becomes true. When
            // this method is marshaled, the U1 attribute sends the return as a one-byte value.
            return result;
        }
        /// <summary>
        /// C++: public SoSFEnum&lt;WordFormat&gt; wordFormat
        /// </summary>
        public SoSFEnum<SoVolumeWriter.WordFormats> wordFormat { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_wordFormat;
                var result = item;
                return result;
            }}

        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.IXLAVIK_LDM_Writers_SoVolumeWriter_initClass();
        }

        protected internal unsafe SoVolumeWriter(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.None)
        {
            var flag = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // c is not forwarded; the base receives None, and this constructor adopts obj
                // itself.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Runs only when a step above threw, releasing the partial wrapper before the
                    // exception propagates.
                    Dispose(true);
                }
            }
        }

        protected internal SoVolumeWriter(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            var flag = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        static SoVolumeWriter()
        {
            // Set before NativeDerivedClassInit, which throws while it is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Derived writers such as SoVRLdmFileWriter run their own native init in their own
            // static constructors; this call covers SoVolumeWriter only.
            NativeDerivedClassInit();
        }
    }
}
