/*
 * Exposes a native node with a single radius field to managed code. The static constructor marks
 * the class ready, forces SoNetBase's static setup, and then runs the native class init. The
 * public constructor creates the native object by class name and hands the pointer to the handle
 * constructor, which stores it and builds the radius wrapper before the base's wrappers. Once the
 * object is disposed, reading radius throws.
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

    #region SoAlgebraicSphere

    public class SoAlgebraicSphere : SoAlgebraicShape
    {
        /// <summary>
        /// Checked by NativeDerivedClassInit and by both instance constructors; the static
        /// constructor sets it first.
        /// </summary>
        private static bool classInitialized;


        private SoSFFloat m_radius;


        #region Fields
        /// <summary>
        /// Returns the same SoSFFloat wrapper each time unless HasDispose is true, in which case it
        /// throws.
        /// </summary>
        public SoSFFloat radius
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_radius;
            }
        }
        #endregion


        static SoAlgebraicSphere()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoAlgebraicSphere_ClassInit();
        }

        /// <summary>
        /// The base gets ConstructorCommand.Nothing, so the handle is set only here. A failure in
        /// SetUnmanagedHandle or InitializeManagedFields leaves allocationSuccess false, and the
        /// finally block then disposes the object.
        /// </summary>
        protected internal SoAlgebraicSphere(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Nothing)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

                unsafe {
                    var nativePtr = new IntPtr(((global::SoAlgebraicSphere*)obj.ToPointer()));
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
        /// Hides the base method with new; the radius wrapper is built from the pointer returned
        /// for the name "radius" before the base sets up its fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_radius = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Allocates the native object by class name, then runs the pointer constructor with
        /// CreateInstance.
        /// </summary>
        public unsafe SoAlgebraicSphere() : this(new IntPtr(global::Module1.NewNativeObject("SoAlgebraicSphere")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Passes the command on unchanged and builds no handle or wrappers.
        /// </summary>
        protected internal SoAlgebraicSphere(ConstructorCommand c)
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
