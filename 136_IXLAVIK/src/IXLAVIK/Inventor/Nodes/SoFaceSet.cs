/*
 * Wraps a native non-indexed face-set node and adds a numVertices field wrapper on top of
 * SoNonIndexedShape's startIndex. The public constructor creates the native object by type name
 * and hands its pointer to the pointer constructor. That constructor stores the handle and then
 * builds the field wrappers: InitializeManagedFields registers numVertices and chains to
 * SoNonIndexedShape, which registers startIndex before calling its own base. The parameterless
 * CountPrim and ShapeHintsTest pass a null SoState to their one-argument forms.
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
    using global::IXLAVIK.Inventor.Misc;

    public unsafe class SoFaceSet : SoNonIndexedShape
    {
        /// <summary>
        /// Binds no handle: c goes straight to the base chain and only the classInitialized check
        /// runs here.
        /// </summary>
        internal protected SoFaceSet(ConstructorCommand c)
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

        internal protected SoFaceSet(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // The handle must be stored first, because InitializeManagedFields reads
                // UnmanagedHandle to look up each field on the native object.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                // Any failure above leaves constructing true, so Dispose(true) releases the partly
                // built wrapper before the exception continues.
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Declared new rather than override, so the version that runs depends on the static type
        /// at the call site; the pointer constructor calls this one, which chains upward
        /// explicitly.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The pointer returned for "numVertices" on this node's handle is wrapped with
            // CreateFromInstance, so the wrapper refers to that existing native field.
            m_numVertices = new SoMFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numVertices")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by the type name "SoFaceSet" and binds it through the pointer
        /// constructor with CreateInstance.
        /// </summary>
        public unsafe SoFaceSet() : this(new System.IntPtr(global::Module1.NewNativeObject("SoFaceSet")), SoNetBase.ConstructorCommand.CreateInstance) { }

        // Fields

        private static bool classInitialized;
        private SoMFInt32 m_numVertices;

        // Methods

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void CountPrim()
        {
            CountPrim((SoState)null);
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool ShapeHintsTest()
        {
            return ShapeHintsTest((SoState)null);
        }

        // Properties

        public SoMFInt32 numVertices
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_numVertices;
            }
        }

        // Static constructor

        static SoFaceSet()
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

            CLR.Methods.SoFaceSet_InitClass();
        }
    }
}
