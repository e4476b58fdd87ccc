/*
 * Wraps a native indexed quad-mesh node and exposes its verticesPerRow and verticesPerColumn field
 * wrappers, whose getters throw ObjectDisposedException after disposal. The static constructor
 * sets classInitialized before it registers the native class. The pointer constructor stores the
 * native handle before InitializeManagedFields, and both constructors dispose the wrapper if any
 * step throws. The parameterless CountPrim passes a null SoState to its overload.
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

    public unsafe class SoIndexedQuadMesh : SoIndexedShape
    {
        /// <summary>
        /// Passes c unchanged to the base chain; only the classInitialized check runs here.
        /// </summary>
        internal protected SoIndexedQuadMesh(ConstructorCommand c)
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

        /// <summary>
        /// Adopts an existing native object, with TYPE_DELEGATION sent to the base chain in place
        /// of c.
        /// </summary>
        internal protected SoIndexedQuadMesh(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // The handle is set before InitializeManagedFields so that field set-up works on
                // the adopted object.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                // Reached with constructing still true only when a step above threw; the wrapper
                // is disposed and the exception continues.
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        // Fields

        private static bool classInitialized;

        // Methods

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected void CountPrim()
        {
            // Passes a null SoState to the one-argument overload.
            CountPrim((SoState)null);
        }

        // Properties
        private SoSFInt32 m_verticesPerRow;

        public SoSFInt32 verticesPerRow
        {
            get
            {
                // Throws once the wrapper is disposed instead of returning the backing field.
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_verticesPerRow;
            }
        }

        private SoSFInt32 m_verticesPerColumn;

        public SoSFInt32 verticesPerColumn
        {
            get
            {
                // Same disposal check as verticesPerRow.
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_verticesPerColumn;
            }
        }

        // Static constructor

        static SoIndexedQuadMesh()
        {
            classInitialized = true;
            // Ensures SoNetBase's static constructor has completed before this class registers its
            // native counterpart.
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

            CLR.Methods.SoIndexedQuadMesh_InitClass();
        }
    }
}
