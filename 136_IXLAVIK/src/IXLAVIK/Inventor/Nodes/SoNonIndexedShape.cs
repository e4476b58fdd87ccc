/*
 * Abstract wrapper for native non-indexed vertex shapes that contributes the startIndex field
 * wrapper, which SoFaceSet's field initialization reaches by chaining to this class.
 * InitializeManagedFields registers startIndex on the bound native handle and then calls its own
 * base. As a result, a subclass's fields are registered before this class's, and this class's
 * before its base's. The static constructor and both instance constructors follow the same
 * classInitialized check and dispose-on-failure pattern.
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

    public unsafe abstract class SoNonIndexedShape : SoVertexShape
    {
        /// <summary>
        /// Passes c unchanged to the base chain; subclasses' pointer constructors reach this one
        /// with TYPE_DELEGATION.
        /// </summary>
        internal protected SoNonIndexedShape(ConstructorCommand c)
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

        internal protected SoNonIndexedShape(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // The handle is stored first because InitializeManagedFields reads
                // UnmanagedHandle.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                // Only a failure above leaves constructing true; the wrapper is disposed and the
                // exception continues.
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new, so it runs only when called through this type or chained to explicitly, as
        /// SoFaceSet does.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The pointer returned for "startIndex" on this node's handle is wrapped with
            // CreateFromInstance, so the wrapper refers to that existing native field.
            m_startIndex = new SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startIndex")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        // Fields

        private static bool classInitialized;
        /// <summary>
        /// Remains unset until InitializeManagedFields runs, which happens only on the
        /// pointer-constructor path or through a subclass chaining to it.
        /// </summary>
        private SoSFInt32 m_startIndex;

        // Properties

        public SoSFInt32 startIndex
        {
            get
            {
                // Throws once the wrapper is disposed, instead of returning the backing field.
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_startIndex;
            }
        }

        // Static constructor
        static SoNonIndexedShape()
        {
            classInitialized = true;
            // Ensures SoNetBase's static constructor has completed before the native InitClass
            // call below.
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

            CLR.Methods.SoNonIndexedShape_InitClass();
        }
    }
}
