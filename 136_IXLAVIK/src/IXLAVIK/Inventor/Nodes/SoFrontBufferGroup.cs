/*
 * Wraps a native node derived from SoSeparator that adds one SoSFBool field wrapper, enable,
 * behind a getter that checks for disposal. The static constructor sets the flag, makes sure
 * SoNetBase is initialized and calls Module1.cuqk, and both constructors refuse to run until the
 * flag is set.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;

    [Obsolete("See documentation for more details"), EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoFrontBufferGroup : SoSeparator
    {
        /// <summary>
        /// Private static, so it is separate from SoSeparator's flag; set first in the static
        /// constructor.
        /// </summary>
        private static bool classInitialized;
        private SoSFBool m_enable;

        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is true; otherwise returns the stored
        /// m_enable wrapper.
        /// </summary>
        public SoSFBool enable
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_enable;
            }
        }


        /// <summary>
        /// Module1.cuqk is reached only after classInitialized has been set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::Module1.cuqk();
        }

        /// <summary>
        /// Stores obj as the handle before InitializeManagedFields, which needs it for field
        /// lookups; any exception disposes the object in finally.
        /// </summary>
        protected internal unsafe SoFrontBufferGroup(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            unchecked
            {
                bool allocationSucceeded = false;
                try
                {
                    if (!classInitialized)
                    {
                        throw new Exception("Unexpected behavior of static constructors.");
                    }
                    IntPtr ptr;
                    global::SoFrontBufferGroup* objPtr = (global::SoFrontBufferGroup*)obj.ToPointer();
                    ptr = new IntPtr(objPtr);
                    this.SetUnmanagedHandle(ptr, true);
                    this.InitializeManagedFields();
                    allocationSucceeded = true;
                }
                finally
                {
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Passes c straight to SoSeparator; binds no native pointer.
        /// </summary>
        protected internal SoFrontBufferGroup(ConstructorCommand c) : base(c)
        {
            unchecked
            {
                bool allocationSucceeded = false;
                try
                {
                    if (!classInitialized)
                    {
                        throw new Exception("Unexpected behavior of static constructors.");
                    }
                    allocationSucceeded = true;
                }
                finally
                {
                    if (!allocationSucceeded)
                    {
                        base.Dispose(true);
                    }
                }
            }
        }

        /// <summary>
        /// Flag first so that NativeDerivedClassInit's guard passes, then SoNetBase's initializer,
        /// then the native call.
        /// </summary>
        static SoFrontBufferGroup()
        {
            unchecked
            {
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
        }
    }
}
