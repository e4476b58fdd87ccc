/*
 * Wraps a native SoMultipleInstance node, a subclass of SoMultipleInstanceBase, and exposes its
 * parameters, numInstances and numBatches fields. The static constructor makes sure SoNetBase is
 * initialized and calls Module1.cehe. The IntPtr constructor then stores the native handle and
 * calls InitializeManagedFields, which wraps each named native field and finally lets the base
 * class wrap its own. The properties return those wrappers and throw once the object is disposed.
 * A failure in either instance constructor disposes the partial object.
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
    ///<summary> Creates a subgraph multiple times, each with slightly different properties.</summary> 
    ///<summary> Multiple Occurrence</summary> 
     public partial class SoMultipleInstance : SoMultipleInstanceBase
     {


        /// <summary>
        /// Assigned in InitializeManagedFields from the native field named parameters.
        /// </summary>
        private SoMFInstanceParameter m_parameters;

         #region constructors


        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         static SoMultipleInstance()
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
                Module1.cehe();
            }
        }

         #endregion static methods

         #region fields

        private SoSFUInt32 m_numInstances;
        private SoSFUInt32 m_numBatches;



         #endregion fields

        #region properties




        /// <summary>
        /// Number of instances.         
        /// </summary>    
        public SoSFUInt32 numInstances
        {
            get
            {
                // After disposal each property read throws ObjectDisposedException instead of
                // returning its field wrapper.
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_numInstances;
            }
        }


        /// <summary>
        /// Number of batches.
        /// </summary>    
        public SoSFUInt32 numBatches
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_numBatches;
            }
        }


        /// <summary>
        /// Parameters that describe how the instances differ from each other.
        /// </summary>    
        public SoMFInstanceParameter parameters
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_parameters;
            }
        }

         #endregion properties

        #region constructors

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoMultipleInstance(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Stays false unless every step below succeeds, which is what the finally block
            // checks.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    // Types the incoming address as a native SoMultipleInstance pointer without
                    // changing it.
                    var this_pointer = (global::SoMultipleInstance*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                // Must precede InitializeManagedFields, which reads UnmanagedHandle for each field
                // lookup.
                SetUnmanagedHandle(obj, true);

                // Binds to the hiding version declared in this class, because the call is made
                // from here.
                InitializeManagedFields();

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

        /// <summary>
        /// Hides the base method with new; it wraps this class's three native fields, then
        /// delegates to the base version so inherited fields are wrapped too.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each name must match a field on the native node; the returned address becomes a
            // wrapper built with CreateFromInstance.
            m_parameters = new SoMFInstanceParameter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "parameters")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_numInstances = new SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numInstances")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_numBatches = new SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "numBatches")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoMultipleInstance(ConstructorCommand c) : base(c)
        {
            // Only runs the initialization guard; no native handle is set and no field wrapper is
            // built here.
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
                    // Disposes a partly built object; with no catch, the exception continues to
                    // the caller.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

         #endregion constructors

    }
}
