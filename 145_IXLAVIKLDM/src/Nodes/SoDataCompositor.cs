using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.LDM.Nodes
{
    /// <summary>
    /// The <B>SoDataCompositor</B> node defines the information which are required to convert
    /// a multi-data set node into a pseudo single-data set one.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Conversion of a multi-data set scene consists in compositing all the data sets into one by applying various layers via a specific
    /// OpenGL color-matrix extension.
    /// Each layer is defined by a <B>SoDataCompositor</B> node.
    /// </para>
    /// <para>
    /// Color-matrix extension is set only if the field <I>convert</I> is TRUE.
    /// A pre-defined color operation can be selected via the field <I>preDefCompositor</I> when different of NONE.
    /// </para>
    /// </remarks>
    public partial class SoDataCompositor : IXLAVIK.Inventor.Nodes.SoNode
    {
        private static bool classInitialized;

        /// <summary>
        /// Values match the native enumeration: the gaps at 3, 7 to 9 are kept, so SIGNED_BYTE is 4
        /// and FLOAT is 10; renumbering would desynchronize the cast in GetDataType.
        /// </summary>
        public enum DataTypes
        {
            /// <summary>
            /// Unsigned bytes
            /// </summary>
            UNSIGNED_BYTE,
            /// <summary>
            /// Unsigned shorts
            /// </summary>
            UNSIGNED_SHORT,
            /// <summary>
            /// Unsigned integers
            /// </summary>
            UNSIGNED_INT32,
            /// <summary>
            /// Signed bytes
            /// </summary>
            SIGNED_BYTE = 4,
            /// <summary>
            /// Signed shorts
            /// </summary>
            SIGNED_SHORT,
            /// <summary>
            /// Signed integers
            /// </summary>
            SIGNED_INT32,
            /// <summary>
            /// Float
            /// </summary>
            FLOAT = 10
        };

        /// <summary>
        /// Any value other than NONE fills the color matrix automatically, as described in the
        /// class remarks.
        /// </summary>
        public enum PreDefCompositors
        {
            /// <summary>
            /// no pre-defined compositor.
            /// </summary>
            NONE,
            /// <summary>
            /// Predefined compositor: negation
            /// </summary>
            MINUS,
            /// <summary>
            /// Predefined compositor: addition
            /// </summary>
            ADD,
            /// <summary>
            /// Predefined compositor: multiplication
            /// </summary>
            MULTIPLY
        };

        private IXLAVIK.Inventor.Fields.SoSFEnum<DataTypes> m_dataType;
        private IXLAVIK.Inventor.Fields.SoSFShort m_numSigBits;
        private IXLAVIK.Inventor.Fields.SoSFBool m_rgbaMode;
        private IXLAVIK.Inventor.Fields.SoSFEnum<PreDefCompositors> m_preDefCompositor;
        private IXLAVIK.Inventor.Fields.SoSFBool m_convert;

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoDataCompositor(ConstructorCommand c) : base(c)
        {
            // The static constructor sets classInitialized first, so reaching here with it false
            // means type initialization ran out of order; the base object is disposed before
            // throwing.
            if (!classInitialized)
            {
                base.Dispose(true);
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal unsafe SoDataCompositor(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INVALID)
        {
            // The flag lets the finally block release the handle when any step before the end
            // throws, so a half-built wrapper never keeps native ownership.
            bool constructed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // The handle is copied into a fresh IntPtr and marked as owned, so disposal of
                // this wrapper releases the native node.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                // Field wrappers can only be built once the native handle is set, because they
                // attach to the native node's fields.
                InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        static SoDataCompositor()
        {
            // Set before the other calls so that NativeDerivedClassInit and any constructor
            // reached during initialization pass their own check.
            classInitialized = true;
            // SoNetBase must be initialized before the native class registration below, which
            // depends on the native runtime it sets up.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Has to be called once
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoDataCompositor_InitClass();
        }

        /// <summary>
        /// Tells if a given data type is a signed one.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsDataSigned(DataTypes dataType)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            bool result;
            {
                // The native side returns an integer; any nonzero value counts as signed.
                bool isSigned = NativeMethods.SoDataCompositor_IsDataSigned(dataType) != 0;
                result = isSigned;
            }
            return result;
        }

        /// <summary>
        /// Returns the size of the pixel data type.
        /// </summary>
        public int GetDataSize()
        {
            int result;
            {
                IntPtr intPtr = base.UnmanagedHandle;
                // GetDataSize reports the size of the data type for this node as the native side
                // computes it, not a count of elements.
                int num = NativeMethods.SoDataCompositor_GetDataSize(intPtr);
                // Keeps this wrapper alive until the native call has returned, so the finalizer
                // cannot release the handle while it is in use.
                GC.KeepAlive(this);
                result = num;
            }
            return result;
        }

        /// <summary>
        /// Returns the data type.
        /// </summary>
        public SoDataCompositor.DataTypes GetDataType()
        {
            SoDataCompositor.DataTypes result;
            {
                IntPtr intPtr = base.UnmanagedHandle;
                // The native integer is cast straight to DataTypes, so a value outside the
                // declared members still passes through unchanged.
                result = (SoDataCompositor.DataTypes)NativeMethods.SoDataCompositor_GetDataType(intPtr);
                GC.KeepAlive(this);
            }
            return result;
        }

        /// <summary>
        /// Returns the number of significant bits used in the pixel data type.
        /// </summary>
        public int GetNumSigBits()
        {
            int result;
            {
                IntPtr intPtr = base.UnmanagedHandle;
                int num = NativeMethods.SoDataCompositor_GetNumSigBits(intPtr);
                GC.KeepAlive(this);
                result = num;
            }
            return result;
        }

        /// <summary>
        /// Data type of the data.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<DataTypes> dataType
        {
            get
            {
                // Every field accessor checks disposal first, because the field wrappers refer to
                // native memory owned by this node.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_dataType;
            }
        }

        /// <summary>
        /// Number of significant bits of the data type.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFShort numSigBits
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_numSigBits;
            }
        }

        /// <summary>
        /// When true apply OpenGL color matrix to RGBA components, when false applies to luminance.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBool rgbaMode
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_rgbaMode;
            }
        }

        /// <summary>
        /// If not NONE, the color matrix is filled automatically.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFEnum<PreDefCompositors> preDefCompositor
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_preDefCompositor;
            }
        }

        /// <summary>
        /// Enables the color conversion.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBool convert
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_convert;
            }
        }
    }
}
