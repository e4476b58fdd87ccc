/*
 * Builds point-set wrappers. The public constructor creates a native SoPointSet by name and passes
 * its pointer with CreateInstance. The pointer constructor stores that pointer as the handle and
 * binds numPoints before the base class binds its fields. When a SoMarkerSet is built, its marker
 * fields are bound first and this class's binding is reached through its base call. An exception
 * during construction disposes the half-built object in the finally block.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.Runtime.CompilerServices;

    using SoPointSetSystem = global::SoPointSet;
    public partial class SoPointSet
    {
        protected internal SoPointSet(ConstructorCommand c) :
            base(c)
        {
            // This stays false if the flag check throws, so the finally block disposes the object.
            bool setupCompleted = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                
                setupCompleted = true;
            }
            finally
            {
                if (!setupCompleted)
                    Dispose(true);
            }
        }

        /// <summary>
        /// The base is built with Uninitialized, and this body attaches the native object passed in
        /// obj.
        /// </summary>
        protected internal unsafe SoPointSet(
            IntPtr obj,
            ConstructorCommand c
            ) :
            base(
                ConstructorCommand.Uninitialized
            )
        {
            bool setupCompleted = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                
                var nativeUnmanagedPointer = (SoPointSetSystem*)obj.ToPointer();
                // Must come before InitializeManagedFields, because the binding reads
                // UnmanagedHandle.
                SetUnmanagedHandle(
                    new IntPtr(nativeUnmanagedPointer),
                    true
                );
                InitializeManagedFields();
                setupCompleted = true;
            }
            finally
            {
                if (!setupCompleted)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Looks up the native field numPoints on this node's handle and wraps it before the
            // base fields are bound.
            m_numPoints = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numPoints")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node by class name and passes its pointer on with CreateInstance.
        /// </summary>
        public unsafe SoPointSet() : this(new IntPtr(global::Module1.NewNativeObject("SoPointSet")), SoNetBase.ConstructorCommand.CreateInstance) { }
        static SoPointSet()
        {
            // Set before NativeDerivedClassInit, which throws while this is false.
            classInitialized = true;
            // Ensures SoNetBase's class constructor has run before the native hook.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
