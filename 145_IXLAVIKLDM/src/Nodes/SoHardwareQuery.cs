using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using System;

namespace IXLAVIK.LDM.Nodes
{
    /// <summary>
    /// The <B>SoHardwareQuery</B> node
    /// allows to check if a GPU module has the ability to render some LDM data.
    /// </summary>
    public class SoHardwareQuery : IXLAVIK.Inventor.Nodes.SoNode
    {

        /// <summary>
        /// Order must match the native enumeration, as the value is passed unchanged to
        /// IsSupported.
        /// </summary>
        public enum HW_Features
        {
            HW_3DTEXMAP,
            HW_TEXCOLORMAP,
            HW_TEXCOMPRESSION
        }
        
        /// <summary>
        /// UNKNOWN is returned while no data node has been seen, so callers must not read it as NO.
        /// </summary>
        public enum HW_SupportStatus
        {
            /// <summary>
            /// False
            /// </summary>
            NO,
            /// <summary>
            /// True
            /// </summary>
            YES,
            /// <summary>
            /// State is not known because no data node has been seen yet.
            /// </summary>
            UNKNOWN
        }
        
        private static bool classInitialized;

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoHardwareQuery(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                base.Dispose(true);
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal unsafe SoHardwareQuery(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INVALID)
        {
            // Set only after field setup succeeds; otherwise the finally block releases the native
            // handle.
            bool constructed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                base.InitializeManagedFields();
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

        static SoHardwareQuery()
        {
            // Set first so the checks in NativeDerivedClassInit and the static method pass.
            classInitialized = true;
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
            NativeMethods.SoHardwareQuery_InitClass();
        }

        /// <summary>
        /// Tells if a graphics card is able to render a kind of data.
        /// </summary>
        public static SoHardwareQuery.HW_SupportStatus IsSupported(SoHardwareQuery.HW_Features feature)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The native integer is cast directly, so values outside NO, YES and UNKNOWN are
            // passed through unchanged.
            SoHardwareQuery.HW_SupportStatus result = (SoHardwareQuery.HW_SupportStatus)NativeMethods.SoHardwareQuery_IsSupported(feature);
            return result;
        }
    }
}
