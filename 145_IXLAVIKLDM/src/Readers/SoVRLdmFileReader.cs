/*
 * Managed wrapper for a native LDM file reader, built on SoLDMReader. Its static constructor
 * registers the native class once, its constructors attach or check the native object, and its
 * dispose step frees this class's own GC handle before handing on to the base reader's cleanup.
 */
namespace IXLAVIK.LDM.Readers
{
using IXLAVIK.Inventor;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

    /// <summary>
    /// The <B>SoVRLdmFileReader</B> node
    /// reads raw data from a file in an LDM format.
    /// </summary>
    public class SoVRLdmFileReader : SoLDMReader
    {
        private static bool classInitialized;
        /// <summary>
        /// Separate from the private field of the same name in SoLDMReader; each class frees only
        /// its own handle in its own DisposeInternal.
        /// </summary>
        private System.Runtime.InteropServices.GCHandle m_getSubSlice_data_StrongReference;
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoVRLdmFileReader_InitClass();
        }

        #region DisposeInternal

        /// <summary>
        /// Destructor called by the public Dispose() method.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Disposing from managed code while the object is still referenced is refused with
            // IllegalObjectStateException before anything is freed.
            if (disposingManaged && !((SoDisposable)this).IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }
            // Skipped once the object is disposed, so a repeated call does not free the handle
            // again.
            if (!HasDispose)
            {
                // GCHandle.Free throws InvalidOperationException on a handle that was never
                // allocated, hence the check.
                if (m_getSubSlice_data_StrongReference.IsAllocated)
                {
                    m_getSubSlice_data_StrongReference.Free();
                }
            }
            // Always runs, so SoLDMReader frees its own handles and the rest of the dispose chain
            // continues.
            base.DisposeInternal(disposingManaged);
        }
        #endregion //DisposeInternal
        
        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal unsafe SoVRLdmFileReader(IntPtr obj, ConstructorCommand c) :
            base(ConstructorCommand.INVALID)
        {
            bool constructed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                // Binds the inherited field wrappers for the native object just stored.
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

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoVRLdmFileReader(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                base.Dispose(true);
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        static SoVRLdmFileReader()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
