/*
 * Wraps a native indexed line-set node. The static constructor sets classInitialized, runs
 * SoNetBase's type initializer and registers the native class. The pointer constructor binds a
 * native object before initializing field wrappers. The class also holds a GCHandle that
 * DisposeInternal frees at most once, before handing disposal on to the base class.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Text;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK.Inventor.Base;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.GL;
    using global::IXLAVIK.Inventor.Misc;

    public unsafe class SoIndexedLineSet : SoIndexedShape
    {
        /// <summary>
        /// Passes c unchanged to the base chain without binding a handle; the finally block
        /// disposes the wrapper if the class-initialization check throws.
        /// </summary>
        internal protected SoIndexedLineSet(ConstructorCommand c)
            : base(c)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                constructing = false;
            }
            finally
            {
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        internal protected SoIndexedLineSet(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // Stored before InitializeManagedFields so field initialization runs against the
                // adopted native object.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Creates the native object by type name and adopts it with CreateInstance.
        /// </summary>
        public unsafe SoIndexedLineSet() : this(new System.IntPtr(global::Module1.NewNativeObject("SoIndexedLineSet")), SoNetBase.ConstructorCommand.CreateInstance) { }

        // Fields

        private static bool classInitialized;

        // Static constructor

        static SoIndexedLineSet()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        // CLR/native bridging

        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            CLR.Methods.SoIndexedLineSet_InitClass();
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void CountPrim()
        {
            // Passes a null SoState to the one-argument overload.
            CountPrim((SoState)null);
        }

        /// <summary>
        /// A default GCHandle reports IsAllocated as false, so DisposeInternal skips freeing this
        /// handle unless it has been allocated.
        /// </summary>
        private GCHandle m_setupLazyElement_action_StrongReference;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose of a wrapper that IsDisposable reports as not disposable throws
            // before anything is released; calls with disposingManaged false skip this check.
            if (disposingManaged == true && this.IsDisposable == false)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }

            if (HasDispose == false)// Make sure Dispose() is only called once
            {
                // Free is called only on an allocated handle, because freeing an unallocated
                // GCHandle throws InvalidOperationException.
                if (this.m_setupLazyElement_action_StrongReference.IsAllocated == true)
                {
                    m_setupLazyElement_action_StrongReference.Free();
                }
            }

            // Runs on every call, including repeated ones, after the handle has been released.
            base.DisposeInternal(disposingManaged);
        }
    }
}
