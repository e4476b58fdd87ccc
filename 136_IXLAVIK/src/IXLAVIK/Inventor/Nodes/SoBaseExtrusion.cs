/*
 * Abstract base for extrusion shape nodes. It declares the cap flags, the spine points, and the
 * scale and extrusion mode fields, with getters that throw after disposal. Its static constructor
 * sets the class flag, forces SoNetBase's static setup, and runs this type's native class init.
 * Its two protected constructors either store a given native pointer and initialise fields, or
 * pass a construction command on to SoShape. Because the class is abstract, only subclasses such
 * as SoExtrusion and SoCircularExtrusion create instances.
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

    #region SoBaseExtrusion

    public abstract class SoBaseExtrusion : SoShape
    {
        /// <summary>
        /// Set first by the static constructor; both constructors and NativeDerivedClassInit throw
        /// while it is false.
        /// </summary>
        private static bool classInitialized;
        private SoSFEnum<ScaleModes> m_scaleMode;
        private SoSFEnum<ExtrusionModes> m_extrusionMode;
        private SoSFBool m_beginCap;
        private SoSFBool m_endCap;
        private SoMFVec3f m_spine;

        #region Declared types
        /// <summary>
        /// Explicit values 0 to 2 in declaration order.
        /// </summary>
        public enum ExtrusionModes
        {
            SMOOTH = 0,
            BASIC = 1,
            SMOOTH_WITHOUT_SELF_INTERSECTIONS = 2
        }

        /// <summary>
        /// Explicit values 0 to 3 in declaration order, with DEFAULT as 0.
        /// </summary>
        public enum ScaleModes
        {
            DEFAULT = 0,
            SPINE_ONLY = 1,
            SECTION_ONLY = 2,
            NONE = 3
        }

        #endregion
        #region Fields
        /// <summary>
        /// Returns the begin-cap flag wrapper; throws ObjectDisposedException once the node has
        /// been disposed.
        /// </summary>
        public SoSFBool beginCap
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_beginCap;
            }
        }

        public SoSFBool endCap
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_endCap;
            }
        }

        /// <summary>
        /// Multi-valued vector field holding the spine points; it is guarded by the same disposal
        /// check as the other getters.
        /// </summary>
        public SoMFVec3f spine
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_spine;
            }
        }

        public SoSFEnum<ScaleModes> scaleMode
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_scaleMode;
            }
        }

        public SoSFEnum<ExtrusionModes> extrusionMode
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_extrusionMode;
            }
        }
        #endregion


        /// <summary>
        /// The flag is set before NativeDerivedClassInit so the check inside it passes; SoNetBase
        /// is initialised before the native init call.
        /// </summary>
        static SoBaseExtrusion()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoBaseExtrusion_ClassInit();
        }

        /// <summary>
        /// SoShape is given Nothing, so this constructor sets the handle. If storing the handle or
        /// initialising fields throws, allocationSuccess stays false and Dispose(true) runs in
        /// finally while the exception propagates.
        /// </summary>
        protected internal SoBaseExtrusion(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Nothing)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

                unsafe {
                    var nativePtr = new IntPtr(((global::SoBaseExtrusion*)obj.ToPointer()));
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
        /// Forwards the command to SoShape after the initialisation check; it sets no handle or
        /// wrapper.
        /// </summary>
        protected internal SoBaseExtrusion(ConstructorCommand c)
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
