/*
 * Wraps a native distance-based LOD group that has a multi-value range field and a
 * single-precision center. WhichToTraverse passes this node and an action to a native call and
 * returns its int result. CallWhichToTraverse makes that method callable inside the assembly, and
 * because it is virtual, a subclass override is reached when one exists. Construction uses the
 * checked static-initialization pattern shared by the other nodes.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Rendering;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

    /// <summary>
    /// Distance-based level-of-detail group node.
    /// </summary>
    public partial class SoLOD : SoGroup
    {
        private static bool classInitialized;
        private SoSFVec3f m_center;
        private SoMFFloat m_range;

        /// <summary>
        /// Distance ranges used to select a child.
        /// </summary>
        public SoMFFloat range 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_range;
            }
        }

        /// <summary>
        /// Center point for LOD distance calculations.
        /// </summary>
        public SoSFVec3f center 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_center;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cbqf();
        }

        /// <summary>
        /// Dispatches virtually, so an override in a derived class replaces the native answer for
        /// callers inside the assembly.
        /// </summary>
        internal int CallWhichToTraverse(IXLAVIK.Inventor.Actions.SoAction action)
        {
            return WhichToTraverse(action);
        }

        protected virtual unsafe int WhichToTraverse(IXLAVIK.Inventor.Actions.SoAction action)
        {
            // Both this and action are passed as raw pointers, so each is kept alive until the
            // native call returns.
            var result = global::Module1.SoLOD_whichToTraverse((global::SoLOD*)UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer());
            GC.KeepAlive(action);
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Adopts an existing native LOD. The handle is stored before InitializeManagedFields runs,
        /// and any failure disposes the partial wrapper.
        /// </summary>
        protected internal unsafe SoLOD(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.PLEASE_FOLLOW_INSTANCIABLE_PATTERN)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoLOD* native = (global::SoLOD*)obj.ToPointer();
                System.IntPtr tmpUnmanagedPtr = new System.IntPtr(native);
                SetUnmanagedHandle(tmpUnmanagedPtr, true);
                this.InitializeManagedFields();
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Only checks the static-initialization flag. This path stores no handle and initializes
        /// no fields.
        /// </summary>
        protected internal SoLOD(ConstructorCommand c)
            : base(c)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Sets the flag before NativeDerivedClassInit so its guard passes, and forces SoNetBase's
        /// static constructor to run in between.
        /// </summary>
        static SoLOD()
        {
            // mark as being called for whatever unmanaged class use
            classInitialized = true;
            // Make sure my base initClass has been called somewhere
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // mark class as complete to help safe runtime environement
            NativeDerivedClassInit();
        }

    }
}
