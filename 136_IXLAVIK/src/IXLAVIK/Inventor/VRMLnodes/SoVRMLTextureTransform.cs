/*
 * Wraps a native texture transform node as a SoVRMLNode subclass with translation, rotation, scale
 * and center fields, each behind a getter that throws after disposal. The static constructor sets
 * classInitialized, triggers SoNetBase's static constructor and calls the native static init.
 * Instance constructors check that flag, and the pointer constructor disposes itself if attaching
 * fails.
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
        SoVRMLTextureTransform
        : SoVRMLNode
    {
        private SoSFVec2f m_center;
        private static bool classInitialized = false;
        private SoSFVec2f m_scale;
        private SoSFVec2f m_translation;
        private SoSFFloat m_rotation;

        public SoSFVec2f translation
        {
            get
            {
                // A disposed wrapper throws here instead of returning the field.
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_translation;
            }
        }
        public SoSFFloat rotation
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_rotation;
            }
        }
        public SoSFVec2f scale
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_scale;
            }
        }
        public SoSFVec2f center
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_center;
            }
        }


        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            // Registers the native class from the static constructor, its only caller, after the
            // flag check.
            global::Module1.SoVRMLTextureTransform_staticInit();
        }

        /// <summary>
        /// Adopts the native object at obj; the base receives ConstructorCommand.Disable whatever c
        /// is.
        /// </summary>
        protected internal unsafe SoVRMLTextureTransform(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors."); // Not visible for public API.
                global::SoVRMLTextureTransform* ptr = (global::SoVRMLTextureTransform*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // On any exception success stays false, and the wrapper is disposed before the
                // exception propagates.
                if (success == false) Dispose(true);
            }
        }

        /// <summary>
        /// Hands c to the base constructor unchanged; apart from the flag check it does nothing
        /// else.
        /// </summary>
        protected internal SoVRMLTextureTransform(ConstructorCommand c)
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

        static SoVRMLTextureTransform()
        {
            // Set before the calls below so that NativeDerivedClassInit's check passes.
            classInitialized = true;
            // Forces SoNetBase's static constructor to complete first.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }
}
