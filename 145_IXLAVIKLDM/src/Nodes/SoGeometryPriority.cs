/*
 * Wraps a native node carrying one floating-point priority field; the static constructor registers
 * the native class once, and the handle constructor attaches an existing native object and binds
 * its field wrappers.
 */
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using System;

namespace IXLAVIK.LDM.Nodes
{
    /// <summary>
    /// The <B>SoGeometryPriority</B> node modifies the priority OpenInventor uses when optimizing geometric rendering.
    /// </summary>
    public partial class SoGeometryPriority: IXLAVIK.Inventor.Nodes.SoNode
    {
        /// <summary>
        /// Checked by both constructors and by NativeDerivedClassInit; only the static constructor
        /// sets it.
        /// </summary>
        private static bool classInitialized;
        private IXLAVIK.Inventor.Fields.SoSFFloat m_priority;

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoGeometryPriority(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                // The constructor cannot complete, so the base object is disposed before the
                // exception leaves.
                base.Dispose(true);
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal unsafe SoGeometryPriority(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INVALID)
        {
            // Stays false until the handle is stored and the fields are bound, so a throw in
            // either step makes the finally block dispose the object.
            bool constructed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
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

        static SoGeometryPriority()
        {
            // Must come before NativeDerivedClassInit, which throws while the flag is still false.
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
            NativeMethods.SoGeometryPriority_InitClass();
        }

        /// <summary>
        /// Rendering priority of the geometry.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFFloat priority
        {
            get
            {
                // Disposed objects throw ObjectDisposedException instead of returning the wrapper.
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_priority;
            }
        }
    }
}
