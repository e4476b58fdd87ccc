/*
 * Wraps a native full-scene antialiasing node with an on switch and a filter bit mask of primitive
 * kinds. Both getters throw ObjectDisposedException after disposal. Construction follows the same
 * checked pattern as the other nodes: static initialization comes first, then either the plain
 * base path or adopting a native pointer followed by InitializeManagedFields.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

    #region SoFullSceneAntialiasing class

    /// <summary>
    /// Enables and configures full-scene antialiasing.
    /// </summary>
    public partial class SoFullSceneAntialiasing : SoNode
    {
        private static bool classInitialized;
        /// <summary>
        /// Holds any combination of Filters bits, for example POINTS | LINES (3).
        /// </summary>
        private SoSFBitMask<SoFullSceneAntialiasing.Filters> m_filter;
        private SoSFBool m_on;

        public SoSFBool on 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_on;
            }
        }

        public SoSFBitMask<SoFullSceneAntialiasing.Filters> filter 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_filter;
            }
        }
        
        /// <summary>
        /// Called only from the static constructor after the flag is set, so its guard passes. It
        /// then calls Module1.bxef.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.bxef();
        }

        protected internal SoFullSceneAntialiasing(ConstructorCommand c)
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

        protected internal unsafe SoFullSceneAntialiasing(System.IntPtr obj, ConstructorCommand c)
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
                global::SoFullSceneAntialiasing* native = (global::SoFullSceneAntialiasing*)obj.ToPointer();
                System.IntPtr tmpUnmanagedPtr = new System.IntPtr(native);
                SetUnmanagedHandle(tmpUnmanagedPtr, true);
                // Called only after the handle has been stored, so field binding can use it.
                this.InitializeManagedFields();
                ctorSuccessful = true;
            }
            finally
            {
                // Any exception above leaves ctorSuccessful false, so the partial wrapper is
                // disposed before the exception propagates.
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        static SoFullSceneAntialiasing()
        {
            // mark as being called for whatever unmanaged class use
            classInitialized = true;
            // Make sure my base initClass has been called somewhere
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // mark class as complete to help safe runtime environement
            NativeDerivedClassInit();
        }


        [System.Flags]
        public enum Filters : int
        {
            POINTS = 1,
            LINES = 2,
            POLYGONS = 4,
            TEXT = 8,
            ALL = 15,

        }

    }


    #endregion
}
