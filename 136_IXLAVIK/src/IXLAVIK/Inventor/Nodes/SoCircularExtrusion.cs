/*
 * Exposes a native extrusion node with a radius, an active section and a spine simplification
 * mode, on top of the SoBaseExtrusion fields. The static constructor marks the class initialised,
 * forces SoNetBase's static setup, and calls the native class init. The pointer constructor stores
 * the native handle and calls InitializeManagedFields; the command constructor only forwards to
 * the base. Getters throw once the node has been disposed.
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

    #region SoCircularExtrusion

    public class SoCircularExtrusion : SoBaseExtrusion
    {
        /// <summary>
        /// This flag is separate from the base class's flag; it is set at the start of this type's
        /// static constructor and checked by both constructors.
        /// </summary>
        private static bool classInitialized;
        private SoSFEnum<SpineSimplificationModes> m_spineSimplificationMode;
        private SoSFFloat m_radius;
        private SoSFVec2f m_activeSection;

        #region Declared types
        /// <summary>
        /// Two explicit values, with DEFAULT as 0.
        /// </summary>
        public enum SpineSimplificationModes
        {
            DEFAULT = 0,
            RESPECT_MATERIALS = 1
        }

        #endregion
        #region Fields
        public SoSFFloat radius
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_radius;
            }
        }

        /// <summary>
        /// Two-component vector field; returns the stored wrapper or throws after disposal.
        /// </summary>
        public SoSFVec2f activeSection
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_activeSection;
            }
        }

        public SoSFEnum<SpineSimplificationModes> spineSimplificationMode
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_spineSimplificationMode;
            }
        }
        #endregion


        /// <summary>
        /// The flag is set before NativeDerivedClassInit, which throws without it; SoNetBase's
        /// static setup is forced before the native init.
        /// </summary>
        static SoCircularExtrusion()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoCircularExtrusion_ClassInit();
        }

        /// <summary>
        /// Passes the command to SoBaseExtrusion; here only the initialisation check runs.
        /// </summary>
        protected internal SoCircularExtrusion(ConstructorCommand c)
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

        /// <summary>
        /// The base is given Nothing, so the handle is stored here. Any exception before
        /// allocationSuccess is set triggers Dispose(true) in finally, and the exception still
        /// propagates.
        /// </summary>
        protected internal SoCircularExtrusion(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Nothing)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

                unsafe {
                    var nativePtr = new IntPtr(((global::SoCircularExtrusion*)obj.ToPointer()));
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
    }

    #endregion
}
