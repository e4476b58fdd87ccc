/*
 * Builds line-set wrappers. The public constructor asks Module1 for a new native SoLineSet by
 * class name and passes the pointer, with CreateInstance, to the pointer constructor. That
 * constructor records the pointer as the unmanaged handle and then binds numVertices before the
 * base class binds its own fields. The static constructor sets the class flag, forces SoNetBase's
 * class constructor, and only then runs the native class hook.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.Runtime.CompilerServices;

    using SoLineSetSystem = global::SoLineSet;
    public partial class SoLineSet
    {
        protected internal SoLineSet(ConstructorCommand c) :
            base(c)
        {
            // This stays false if anything below throws. The finally block then disposes the
            // half-built object, and the exception still reaches the caller.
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
        /// The base is built with ConstructorCommand.Uninitialized, and this body then attaches the
        /// native object passed in obj.
        /// </summary>
        protected internal unsafe SoLineSet(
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
                
                var nativeUnmanagedPointer = (SoLineSetSystem*)obj.ToPointer();
                // The handle must be set before InitializeManagedFields, because each field
                // binding reads UnmanagedHandle.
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

        /// <summary>
        /// Declared with new rather than override, so the constructor above calls this version
        /// directly, and this version chains to the base one itself.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Asks the native node for its field named numVertices and wraps the returned pointer
            // with CreateFromInstance. This class's field is bound before the base class binds its
            // own.
            m_numVertices = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numVertices")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoLineSet() : this(new IntPtr(global::Module1.NewNativeObject("SoLineSet")), SoNetBase.ConstructorCommand.CreateInstance) { }
        static SoLineSet()
        {
            // The flag must be set before NativeDerivedClassInit, which throws while it is false.
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has finished before the native class hook
            // is called.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
