/*
 * Exposes the settings of a native file writer as managed field objects, on top of the extent,
 * dimension, data type and word format fields from SoVolumeWriter. Every public property follows
 * one pattern: if HasDispose is true it throws ObjectDisposedException, otherwise it returns the
 * matching private field, so no getter reaches native code. The static constructor sets
 * classInitialized, forces SoNetBase's static constructor and runs native initClass. Both instance
 * constructors check that flag and dispose themselves if a step fails.
 */
namespace IXLAVIK.LDM.Writers
{
using System;
using System.Security;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Tiles;
using IXLAVIK.LDM.Writers;

    public partial class SoVRLdmFileWriter : SoVolumeWriter
    {
        /// <summary>
        /// C# default numbering gives COORDINATES_UNIFORM = 0 and COORDINATES_RECTILINEAR = 1;
        /// coordinateType holds values of this enum.
        /// </summary>
        public enum CoordinateTypes
        {
            COORDINATES_UNIFORM,
            COORDINATES_RECTILINEAR,
        }

        /// <summary>
        /// Backing fields for the read-only properties below. Their declaration order differs from
        /// the property order, which has no effect.
        /// </summary>
        private SoSFBool m_headerOnly;
        private SoSFBool m_verbose;
        private SoSFBool m_crcCheck;
        private SoSFDouble m_defaultValue;
        private SoSFString m_compressionName;
        private SoSFInt32 m_compressionLevel;
        private SoMFFloat m_coordinatesY;
        private SoMFFloat m_coordinatesZ;
        /// <summary>
        /// Static readiness flag placed among the instance fields. It is shared by every instance,
        /// and only the static constructor sets it.
        /// </summary>
        private static bool classInitialized;
        private SoSFVec2d m_inputDataRange;
        /// <summary>
        /// Typed with the nested CoordinateTypes enum rather than a plain integer, unlike
        /// m_lowResAlgorithm.
        /// </summary>
        private SoSFEnum<SoVRLdmFileWriter.CoordinateTypes> m_coordinateType;
        private SoMFFloat m_coordinatesX;
        private SoSFVec3i32 m_tileDimension;
        private SoSFBool m_doMultiResolution;
        /// <summary>
        /// This is an SoSFInt32, so it is typed as a plain int, and nothing in this class limits
        /// which integers it may hold.
        /// </summary>
        private SoSFInt32 m_lowResAlgorithm;
        private SoSFString m_headerFilename;
        private SoSFString m_dataFilename;
        private SoSFString m_originalFilename;
        /// <summary>
        /// m_enableHistogram and m_enableTileMinMax are independent SoSFBool fields, each exposed
        /// by its own getter.
        /// </summary>
        private SoSFBool m_enableHistogram;
        private SoSFBool m_enableTileMinMax;
        private SoSFDouble m_undefinedValue;
        private SoSFBool m_saveAsBitSet;
        private SoSFDouble m_bitSetThreashold;
        private SoSFBool m_isRGBA;

        /// <summary>
        /// C++: public SoSFString headerFilename
        /// </summary>
        public SoSFString headerFilename { get {
                // The disposed check runs before the field is read, so a disposed writer never
                // hands out its field objects.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_headerFilename;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFString dataFilename
        /// </summary>
        public SoSFString dataFilename { get {
                // Same disposed check as headerFilename; the two are separate fields of the same
                // SoSFString type.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_dataFilename;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFString originalFilename
        /// </summary>
        public SoSFString originalFilename { get {
                // originalFilename is a third SoSFString beside headerFilename and dataFilename,
                // and the getters keep no link between them.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_originalFilename;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFVec3i32 tileDimension
        /// </summary>
        public SoSFVec3i32 tileDimension { get {
                // Returns a three-component int32 vector field, the same type as the dimension
                // field inherited from SoVolumeWriter.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_tileDimension;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFBool doMultiResolution
        /// </summary>
        public SoSFBool doMultiResolution { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_doMultiResolution;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFInt32 lowResAlgorithm
        /// </summary>
        public SoSFInt32 lowResAlgorithm { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_lowResAlgorithm;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFBool saveAsBitSet
        /// </summary>
        public SoSFBool saveAsBitSet { get {
                // saveAsBitSet and bitSetThreashold are separate fields, and this getter returns
                // the SoSFBool alone.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_saveAsBitSet;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFDouble bitSetThreashold
        /// </summary>
        public SoSFDouble bitSetThreashold { get {
                // Backed by m_bitSetThreashold, an SoSFDouble, alongside the SoSFBool
                // saveAsBitSet.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_bitSetThreashold;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFBool isRGBA
        /// </summary>
        public SoSFBool isRGBA { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_isRGBA;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFBool enableHistogram
        /// </summary>
        public SoSFBool enableHistogram { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_enableHistogram;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFBool enableTileMinMax
        /// </summary>
        public SoSFBool enableTileMinMax { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_enableTileMinMax;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFDouble undefinedValue
        /// </summary>
        public SoSFDouble undefinedValue { get {
                // undefinedValue and defaultValue are separate SoSFDouble fields, and the getters
                // never compare or combine them.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_undefinedValue;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFDouble defaultValue
        /// </summary>
        public SoSFDouble defaultValue { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_defaultValue;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFString compressionName
        /// </summary>
        public SoSFString compressionName { get {
                // An SoSFString like the filename fields, returned after the same disposed check.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_compressionName;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFInt32 compressionLevel
        /// </summary>
        public SoSFInt32 compressionLevel { get {
                // An SoSFInt32 field beside the SoSFString compressionName; this class does not
                // check the two against each other.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_compressionLevel;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFBool headerOnly
        /// </summary>
        public SoSFBool headerOnly { get {
                // headerOnly, verbose and crcCheck are SoSFBool fields like the others. Their
                // getters share the disposed check and nothing else.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_headerOnly;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFBool verbose
        /// </summary>
        public SoSFBool verbose { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_verbose;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFBool crcCheck
        /// </summary>
        public SoSFBool crcCheck { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_crcCheck;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFVec2d inputDataRange
        /// </summary>
        public SoSFVec2d inputDataRange { get {
                // A two-component double vector field; no ordering of its two values is enforced
                // here.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_inputDataRange;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoSFEnum&lt;Coordinate_Type&gt; coordinateType
        /// </summary>
        public SoSFEnum<SoVRLdmFileWriter.CoordinateTypes> coordinateType { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_coordinateType;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoMFFloat coordinatesX
        /// </summary>
        public SoMFFloat coordinatesX { get {
                // coordinatesX, coordinatesY and coordinatesZ are three separate SoMFFloat fields
                // with one getter each. Nothing here ties their lengths to the dimension field.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_coordinatesX;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoMFFloat coordinatesY
        /// </summary>
        public SoMFFloat coordinatesY { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_coordinatesY;
                var result = item;
                return result;
            }}
        /// <summary>
        /// C++: public SoMFFloat coordinatesZ
        /// </summary>
        public SoMFFloat coordinatesZ { get {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                var item = m_coordinatesZ;
                var result = item;
                return result;
            }}

        private static void NativeDerivedClassInit()
        {
            // Guards against running the native init before the static constructor has set the
            // flag.
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.IXLAVIK_LDM_Writers_SoVRLdmFileWriter_initClass();
        }

        protected internal unsafe SoVRLdmFileWriter(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.None)
        {
            // flag stays false until every step succeeds, and the finally block reads it to decide
            // on cleanup.
            var flag = false;
            try
            {
                // In C# a static constructor finishes before any instance constructor runs, so
                // this throw marks an ordering the runtime is not expected to produce.
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // Adopts obj only after the readiness check. SoVolumeWriter's command constructor,
                // reached through base(None), sets no handle of its own.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    // Runs only when a step above threw; the exception still propagates after the
                    // dispose.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// The command is passed up through SoVolumeWriter, whose readiness check runs before this
        /// one.
        /// </summary>
        protected internal SoVRLdmFileWriter(SoNetBase.ConstructorCommand c)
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
                    // Reached only if the readiness check threw, since no other step inside the
                    // try can fail.
                    Dispose(true);
                }
            }
        }

        static SoVRLdmFileWriter()
        {
            // Set first, because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            // Ensures SoNetBase's static constructor has finished before the native class init;
            // RunClassConstructor does nothing if it already ran.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // The native init comes last, once both prior steps are done. An exception here fails
            // the type initializer, and the class cannot be used afterwards.
            NativeDerivedClassInit();
        }
    }
}
