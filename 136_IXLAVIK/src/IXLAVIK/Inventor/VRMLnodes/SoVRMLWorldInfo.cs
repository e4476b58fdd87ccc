/*
 * Wraps a native world info node as a SoVRMLNode subclass with title and info fields, each behind
 * a getter that throws after disposal. Its static constructor sets classInitialized, runs
 * SoNetBase's type initializer and registers the native class, and both constructors check that
 * flag.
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
        SoVRMLWorldInfo
        : SoVRMLNode
    {
        private static bool classInitialized = false;
        private SoMFString m_info;
        private SoSFString m_title;

        public SoSFString title
        {
            get
            {
                // Disposal is checked before the field is returned.
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_title;
            }
        }
        public SoMFString info
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_info;
            }
        }


        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoVRMLWorldInfo_staticInit();
        }

        /// <summary>
        /// Attaches the native object at obj: the base is built with Disable, the address becomes
        /// the handle, and managed fields are initialized.
        /// </summary>
        protected internal unsafe SoVRMLWorldInfo(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                global::SoVRMLWorldInfo* ptr = (global::SoVRMLWorldInfo*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Runs only if the try threw before setting success, disposing the partly built
                // wrapper.
                if (success == false) Dispose(true);
            }
        }

        /// <summary>
        /// Forwards c to SoVRMLNode and only checks the flag.
        /// </summary>
        protected internal SoVRMLWorldInfo(ConstructorCommand c)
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

        static SoVRMLWorldInfo()
        {
            // Set first, because NativeDerivedClassInit throws while it is false.
            classInitialized = true;
            // Forces SoNetBase's static constructor to complete before native registration.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }
}
