/*
 * Wraps a native node holding one integer data set identifier; the static constructor registers
 * the native class once, and the handle constructor attaches an existing native object and binds
 * its fields.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using System;

namespace IXLAVIK.LDM.Nodes
{
    /// <summary>
    /// Node defining the data set id
    /// </summary>
    /// <remarks>
    /// The <B>SoDataSetId</B> node stores a data set id.
    /// </remarks>
    public partial class SoDataSetId : IXLAVIK.Inventor.Nodes.SoNode
    {
        /// <summary>
        /// Set by the static constructor before native class registration; every constructor throws
        /// while it is false.
        /// </summary>
        private static bool classInitialized;
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_id;

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoDataSetId(ConstructorCommand c) : base(c)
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
        protected internal unsafe SoDataSetId(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.INVALID)
        {
            bool constructed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // Stores the native pointer as this wrapper's handle; if this or the next step
                // throws, constructed stays false and the finally block disposes the object.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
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

        static SoDataSetId()
        {
            classInitialized = true;
            // Runs SoNetBase's static constructor first so base setup comes before
            // SoDataSetId_InitClass.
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
            NativeMethods.SoDataSetId_InitClass();
        }
        
        /// <summary>
        /// This field defines the data set id.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFInt32 id  { get {
            // Refuses access after disposal with ObjectDisposedException; otherwise returns the
            // stored wrapper unchanged.
            if (HasDispose)
            {
                throw new ObjectDisposedException("Object already disposed.");
            }
            IXLAVIK.Inventor.Fields.SoSFInt32 result = m_id;
            return result; } }
    }
}
