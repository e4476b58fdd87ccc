/*
 * Wraps a native texture coordinate generator node as a SoVRMLNode subclass with two fields, mode
 * and parameter, each read through a getter that fails after disposal. Type initialization sets
 * classInitialized, then runs SoNetBase's static constructor and the native static init, and both
 * instance constructors check the flag.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.Runtime.CompilerServices;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("See documentation for more details")]
    public partial class
        SoVRMLTextureCoordinateGenerator
        : SoVRMLNode
    {
        private static bool classInitialized = false;

        private SoMFFloat m_parameter;
        private SoSFString m_mode;

        public SoSFString mode
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_mode;
            }
        }

        public SoMFFloat parameter
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_parameter;
            }
        }


        private static void NativeDerivedClassInit()
        {
            // Guards the native static init call; the static constructor sets the flag just before
            // calling here.
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoVRMLTextureCoordinateGenerator_staticInit();
        }

        /// <summary>
        /// Uses Disable for the base constructor, then adopts obj as the handle and initializes the
        /// managed fields.
        /// </summary>
        protected internal unsafe SoVRMLTextureCoordinateGenerator(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                global::SoVRMLTextureCoordinateGenerator* ptr = (global::SoVRMLTextureCoordinateGenerator*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Disposes only on failure, because success becomes true as the last step of the
                // try.
                if (success == false) Dispose(true);
            }
        }

        protected internal SoVRMLTextureCoordinateGenerator(ConstructorCommand c)
            : base(c)
        {
            bool success = false;
            try
            {
                // Normally true, because C# runs the static constructor before any instance
                // constructor of the type.
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                success = true;
            }
            finally
            {
                if (success == false) Dispose(true);
            }
        }

        static SoVRMLTextureCoordinateGenerator()
        {
            classInitialized = true;
            // Runs SoNetBase's type initializer explicitly so it is complete before the native
            // registration below.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }
}
