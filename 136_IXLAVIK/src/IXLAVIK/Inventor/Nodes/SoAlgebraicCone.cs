/*
 * Exposes a native scene node with capped, height and radius fields to managed code, holding a
 * handle to the native object and one managed wrapper per field. The static constructor sets a
 * flag, forces SoNetBase's static setup, and then runs the native class initialisation for this
 * type. Every instance constructor refuses to continue until that flag is set. The public
 * constructor asks Module1 for a new native object by class name and passes the pointer to the
 * handle constructor, which stores the pointer and then builds the field wrappers. The getters
 * hand out those wrappers until the node is disposed.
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

    #region SoAlgebraicCone

    public class SoAlgebraicCone : SoAlgebraicShape
    {
        /// <summary>
        /// Set as the first step of the static constructor; NativeDerivedClassInit and each
        /// instance constructor throw if they find it still false.
        /// </summary>
        private static bool classInitialized;

        private SoSFBool m_capped;
        private SoSFFloat m_height;
        private SoSFFloat m_radius;



        #region Fields
        /// <summary>
        /// Returns the same wrapper on every call and throws ObjectDisposedException once
        /// HasDispose is true.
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
        /// The flag is set before NativeDerivedClassInit runs because that method checks it and
        /// would otherwise throw; SoNetBase's static constructor is forced to run before the native
        /// class init.
        /// </summary>
        static SoAlgebraicCone()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoAlgebraicCone_ClassInit();
        }

        /// <summary>
        /// Wraps an existing native pointer; the base receives ConstructorCommand.Nothing so it
        /// does no setup of its own. If storing the handle or building the wrappers throws,
        /// allocationSuccess stays false and the finally block disposes the half-built object while
        /// the exception propagates.
        /// </summary>
        protected internal SoAlgebraicCone(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Nothing)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

                unsafe {
                    var nativePtr = new IntPtr(((global::SoAlgebraicCone*)obj.ToPointer()));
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
        /// Declared with new rather than override, so only calls made through this type reach it.
        /// For each name it registers the field on the native container, wraps the returned pointer
        /// with CreateFromInstance, and then lets the base add its own fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_capped = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "capped")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_height = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "height")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_radius = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a fresh native object by class name and chains to the pointer constructor with
        /// CreateInstance.
        /// </summary>
        public unsafe SoAlgebraicCone() : this(new IntPtr(global::Module1.NewNativeObject("SoAlgebraicCone")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Passes the command straight to the base and sets neither the handle nor the field
        /// wrappers here.
        /// </summary>
        protected internal SoAlgebraicCone(ConstructorCommand c)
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
