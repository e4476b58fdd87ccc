/*
 * Builds quad-mesh wrappers. The public constructor creates a native SoQuadMesh by name and passes
 * its pointer with CreateInstance. The pointer constructor stores that pointer as the handle, then
 * binds verticesPerRow and verticesPerColumn before the base class binds its own fields. The
 * static constructor sets the flag, runs SoNetBase's class constructor and then the native hook.
 * If construction throws, the finally block disposes the half-built object.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.Runtime.CompilerServices;

    using SoQuadMeshSystem = global::SoQuadMesh;
    public partial class SoQuadMesh
    {
        protected internal SoQuadMesh(ConstructorCommand c) :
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
        protected internal unsafe SoQuadMesh(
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
                
                var nativeUnmanagedPointer = (SoQuadMeshSystem*)obj.ToPointer();
                // The handle must be in place before InitializeManagedFields, because both
                // bindings read it.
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
            // Each name is the lookup key for the field on the native node. The returned pointer
            // is wrapped with CreateFromInstance.
            m_verticesPerRow = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "verticesPerRow")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_verticesPerColumn = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "verticesPerColumn")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // This class's two fields are bound before the base class's fields.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node by class name and passes its pointer on with CreateInstance.
        /// </summary>
        public unsafe SoQuadMesh() : this(new IntPtr(global::Module1.NewNativeObject("SoQuadMesh")), SoNetBase.ConstructorCommand.CreateInstance) { }
        static SoQuadMesh()
        {
            // Set first, because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            // Ensures SoNetBase's class constructor has finished before the native hook is called.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
