/*
 * Wraps a native SoLevelOfSimplification node as a managed subclass of SoLOD and exposes its
 * percentages and numTriangles fields. The static constructor makes sure SoNetBase's type
 * initializer has run and then calls Module1.ccav for this class. The IntPtr constructor binds an
 * existing native object to this wrapper and builds the managed field wrappers; the
 * ConstructorCommand-only constructor performs just the initialization check. Both dispose the
 * partly built object when a step throws, without swallowing the exception.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
    ///<summary> Elimination of unnecessary details in the visualized models</summary> 
     public partial class SoLevelOfSimplification : SoLOD
     {

         #region constructors


        /// <summary>
        /// Set by a static initializer, which runs before the static constructor body; each guard
        /// below rejects use of the class before that has happened.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         static SoLevelOfSimplification()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }



        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.ccav();
            }
        }

         #endregion static methods

         #region fields

        /// <summary>
        /// Wrapper for the multi-value float field; the property below hands out this same instance
        /// on every read.
        /// </summary>
        private SoMFFloat m_percentages;
        private SoSFInt32 m_numTriangles;



         #endregion fields

        #region properties




        /// <summary>
        /// Percentages used for each level of simplification.
        /// </summary>    
        public SoMFFloat percentages
        {
            get
            {
                // After disposal, each property read throws ObjectDisposedException rather than
                // returning the field wrapper.
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_percentages;
            }
        }


        /// <summary>
        /// Number of triangles.
        /// </summary>    
        public SoSFInt32 numTriangles
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_numTriangles;
            }
        }

         #endregion properties

        #region constructors

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoLevelOfSimplification(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Set only after every step succeeds; the finally block uses it to tell a failed
            // construction from a normal exit.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    // Types the raw address as a native SoLevelOfSimplification pointer; the
                    // address carried by obj is not changed.
                    var this_pointer = (global::SoLevelOfSimplification*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                SetUnmanagedHandle(obj, true);

                InitializeManagedFields();

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    // Releases whatever was bound before the failure; since there is no catch, the
                    // original exception still reaches the caller.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoLevelOfSimplification(ConstructorCommand c) : base(c)
        {
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

         #endregion constructors

    }
}
