using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
namespace IXLAVIK.Inventor.Nodes
{



    /// Group node.
    public partial class SoGroup : SoNode
    {
        /// <summary>
        /// Set only by the static constructor; constructors check it to detect use before static
        /// initialization has run.
        /// </summary>
        private static Boolean classInitialized;

        private  IXLAVIK.Inventor.Fields.SoSFBool m_boundingBoxIgnoring;

        public IXLAVIK.Inventor.Fields.SoSFBool boundingBoxIgnoring
        {
            get
            {
                // After disposal the field wrapper is withheld instead of returning a reference to
                // a released native field.
                if(HasDispose) { throw new ObjectDisposedException("Object already disposed."); }
                return m_boundingBoxIgnoring;
            }
        }

        private static void NativeDerivedClassInit()
        {
            // Guards against being reached before the static constructor has set the flag, since
            // native class registration depends on that order.
            if (!classInitialized)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }

            UnmanagedCodeModule.SoGroup_InitClass();
        }


        /// Calls <see cref="IXLAVIK.Inventor.Nodes.SoGroup.ReadChildren(IXLAVIK.Inventor.SoInput)"/> method.
        ///<remarks><para> This method is intended for developers.</para></remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallReadChildren(SoInput @in)
        {
            return ReadChildren(@in);
        }

        /// <summary>
        /// Constructor for deriving.
        /// </summary>
        protected internal SoGroup(ConstructorCommand c)
            : base(c)
        {
            bool excSafe = false;

            try
            {
                // Same static-initialization guard; on failure the finally block disposes the
                // partly built object.
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }

                excSafe = true;
            }
            finally
            {
                if (!excSafe)
                {
                    // Releases the partly constructed object when the guard above threw, so no
                    // half-initialized native handle leaks.
                    Dispose(true);
                }
            }
        }

        protected internal unsafe SoGroup(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Internal)
        {
            bool excSafe = false;

            try
            {
                if (!classInitialized)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }

                global::SoGroup* unmanagedObject = (global::SoGroup*)obj.ToPointer();
                nint unmanagedHandle = new IntPtr(unmanagedObject);   //Returns unchanged pointer.
                // The second argument differs from the field wrappers' handle setup, which pass
                // the pointer alone.
                SetUnmanagedHandle(unmanagedHandle, true);
                InitializeManagedFields();

                excSafe = true;
            }
            finally
            {
                if (!excSafe)
                {
                    Dispose(true);
                }
            }

        }

        static SoGroup()
        {
            // Set first so NativeDerivedClassInit's check passes when called at the end of this
            // constructor.
            classInitialized = true;

            // The base interop type must be initialized before this class registers natively.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            if (!HasDispose)
            {
                if (disposingManaged)
                {
                    // Children are removed from the last index down so earlier indices stay valid
                    // while the list shrinks.
                    int indexOfChild = GetNumChildren();
                    while (--indexOfChild >= 0)
                    {
                        SoNode child = GetChild(indexOfChild);
                        RemoveChild(child);

                        // IsDisposable is read before the null test, so a null child would throw
                        // here rather than be skipped.
                        if (child.IsDisposable && child != null)
                        {
                        ((IDisposable)child).Dispose();
                        }
                    }
                }
            }

            // Runs whether or not this object was already disposed, so the base class handles its
            // own repeat-call logic.
            base.DisposeInternal(disposingManaged);
        }
    }
}
