/*
 * Exposes a native extrusion node with cross-section points, per-point orientations and per-point
 * scales, on top of the SoBaseExtrusion fields. The static constructor marks the class
 * initialised, forces SoNetBase's static setup, and calls the native class init. The pointer
 * constructor stores the native handle and then calls InitializeManagedFields. Every getter throws
 * once HasDispose is true.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Data;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.SbLinear;

    #region SoExtrusion

    public class SoExtrusion : SoBaseExtrusion
    {
        /// <summary>
        /// Set first in the static constructor; NativeDerivedClassInit and both constructors throw
        /// while it is false.
        /// </summary>
        private static bool classInitialized;

        private SoMFVec2f m_crossSection;

        private SoMFRotation m_orientation;
        private SoMFVec2f m_scale;

        #region Fields
        public SoMFVec2f crossSection
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_crossSection;
            }
        }

        /// <summary>
        /// Multi-valued rotation field; returns its wrapper unless the node has been disposed.
        /// </summary>
        public SoMFRotation orientation
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_orientation;
            }
        }

        public SoMFVec2f scale
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_scale;
            }
        }
        #endregion


        /// <summary>
        /// The flag is set before NativeDerivedClassInit so its check passes; SoNetBase is
        /// initialised before the native init.
        /// </summary>
        static SoExtrusion()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoExtrusion_ClassInit();
        }

        /// <summary>
        /// SoBaseExtrusion receives Nothing, so this constructor alone sets the handle. On any
        /// exception allocationSuccess stays false, and the finally block disposes the object
        /// before the exception leaves.
        /// </summary>
        protected internal SoExtrusion(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Nothing)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

                unsafe {
                    var nativePtr = new IntPtr(((global::SoExtrusion*)obj.ToPointer()));
                    SetUnmanagedHandle(nativePtr, true);
                }

                InitializeManagedFields();

                allocationSuccess = true;
            }
            finally
            {
                if (!allocationSuccess) Dispose(true);
            }
        }

        /// <summary>
        /// Forwards the command to the base after the initialisation check and sets no handle or
        /// wrapper.
        /// </summary>
        protected internal SoExtrusion(ConstructorCommand c)
            : base(c)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                allocationSuccess = true;
            }
            finally
            {
                if (!allocationSuccess) Dispose(true);
            }
        }
    }

    #endregion
}
