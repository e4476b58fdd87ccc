/*
 * Constructs triangle-set wrappers. A ConstructorCommand-only constructor checks the class flag,
 * and a pointer constructor adopts an existing native object as the handle before any field setup.
 * The static constructor sets the flag, runs SoNetBase's class constructor and then the native
 * hook. If a constructor throws, the finally block disposes the half-built object.
 */
using IXLAVIK.Inventor.Fields;
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.Inventor.Nodes
{
    using SoTriangleSetSystem = global::SoTriangleSet;
    public partial class SoTriangleSet
    {
        protected internal SoTriangleSet(ConstructorCommand c) :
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
        protected internal unsafe SoTriangleSet(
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
                
                var nativeUnmanagedPointer = (SoTriangleSetSystem*)obj.ToPointer();
                // The handle is set first because field setup reads UnmanagedHandle.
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
        static SoTriangleSet()
        {
            // Set before NativeDerivedClassInit, which throws while this is false.
            classInitialized = true;
            // Ensures SoNetBase's class constructor has run before the native hook is called.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
