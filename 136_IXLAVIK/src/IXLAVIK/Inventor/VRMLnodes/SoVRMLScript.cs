/*
 * Wraps a native script node directly under SoNode, exposing four fields (url, directOutput,
 * mustEvaluate and metadata) through getters that reject use after disposal. Its static
 * constructor marks the type initialized, runs SoNetBase's type initializer and then the native
 * static init, in that order. Both constructors refuse to proceed unless that flag is set.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.Runtime.CompilerServices;

using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;

    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class
        SoVRMLScript
        : SoNode
    {
        private SoSFNode m_metadata;
        private static bool classInitialized = false;
        private SoSFBool m_mustEvaluate;
        private SoMFString m_url;
        private SoSFBool m_directOutput;

        public SoMFString url
        {
            get
            {
                // Throws ObjectDisposedException once HasDispose is set, before touching the
                // field.
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_url;
            }
        }
        public SoSFBool directOutput
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_directOutput;
            }
        }
        public SoSFBool mustEvaluate
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_mustEvaluate;
            }
        }
        public SoSFNode metadata
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_metadata;
            }
        }


        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoVRMLScript_staticInit();
        }

        /// <summary>
        /// Wraps an existing native object: obj's address is stored through SetUnmanagedHandle, and
        /// only then are the managed fields initialized.
        /// </summary>
        protected internal unsafe SoVRMLScript(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                global::SoVRMLScript* ptr = (global::SoVRMLScript*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // A throw anywhere in the try leaves success false, so the wrapper disposes itself
                // before the exception leaves the constructor.
                if (success == false) Dispose(true);
            }
        }

        /// <summary>
        /// Passes c through to SoNode; the only added work is the initialization check.
        /// </summary>
        protected internal SoVRMLScript(ConstructorCommand c)
            : base(c)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                success = true;
            }
            finally
            {
                if (success == false) Dispose(true);
            }
        }

        static SoVRMLScript()
        {
            // Set first, since NativeDerivedClassInit checks it and the instance constructors rely
            // on it.
            classInitialized = true;
            // Makes sure SoNetBase's static constructor has run before the native class init call.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
