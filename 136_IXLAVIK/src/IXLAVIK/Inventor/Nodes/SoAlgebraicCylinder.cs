/*
 * Exposes a native node with capped, height and radius properties to managed code, holding a
 * native handle and managed field wrappers. The static constructor marks the class as initialised,
 * forces SoNetBase's static setup, and then calls the native class init. Instance constructors
 * check that mark before doing anything else. The pointer constructor stores the native pointer as
 * the unmanaged handle and then calls InitializeManagedFields.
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

    #region SoAlgebraicCylinder

    public class SoAlgebraicCylinder : SoAlgebraicShape
    {
        /// <summary>
        /// Must be true before any instance constructor runs; it is set first in the static
        /// constructor.
        /// </summary>
        private static bool classInitialized;

        private SoSFBool m_capped;
        private SoSFFloat m_height;
        private SoSFFloat m_radius;



        #region Fields
        /// <summary>
        /// Throws ObjectDisposedException after disposal; otherwise returns the stored wrapper
        /// unchanged.
        /// </summary>
        public SoSFFloat height
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_height;
            }
        }

        public SoSFFloat radius
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_radius;
            }
        }

        public SoSFBool capped
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_capped;
            }
        }
        #endregion


        /// <summary>
        /// Order matters: the flag comes first so the check in NativeDerivedClassInit passes, and
        /// SoNetBase is initialised before the native init call.
        /// </summary>
        static SoAlgebraicCylinder()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoAlgebraicCylinder_ClassInit();
        }

        /// <summary>
        /// The base is told Nothing, so this constructor alone sets the handle; any exception
        /// before allocationSuccess is set leads to Dispose(true) in finally, and the exception
        /// still reaches the caller.
        /// </summary>
        protected internal SoAlgebraicCylinder(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Nothing)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

                unsafe {
                    var nativePtr = new IntPtr(((global::SoAlgebraicCylinder*)obj.ToPointer()));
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
        /// Forwards the command to the base; only the initialisation check is done here.
        /// </summary>
        protected internal SoAlgebraicCylinder(ConstructorCommand c)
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
