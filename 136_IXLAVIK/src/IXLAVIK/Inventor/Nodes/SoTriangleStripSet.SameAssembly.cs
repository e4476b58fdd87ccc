/*
 * Constructs triangle-strip-set wrappers. The pointer constructor adopts a native object as the
 * handle and then binds numVertices by name before the base class binds its fields. The static
 * constructor sets the class flag, runs SoNetBase's class constructor and then the native hook. If
 * construction throws, the finally block disposes the half-built object.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.Runtime.CompilerServices;

    using SoTriangleStripSetSystem = global::SoTriangleStripSet;
    public partial class SoTriangleStripSet
    {
        protected internal SoTriangleStripSet(ConstructorCommand c) :
            base(c)
        {
            // This stays false if the flag check throws, so the finally block disposes the object
            // before the exception continues.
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
        protected internal unsafe SoTriangleStripSet(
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
                
                var nativeUnmanagedPointer = (SoTriangleStripSetSystem*)obj.ToPointer();
                // Must precede InitializeManagedFields, because the numVertices binding reads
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
            // Looks up the native field numVertices on this node's handle and wraps it with
            // CreateFromInstance, before the base class binds its fields.
            m_numVertices = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numVertices")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        static SoTriangleStripSet()
        {
            // Set first, because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            // Ensures SoNetBase's class constructor has run before the native hook is called.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
