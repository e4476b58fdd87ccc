/*
 * Wraps a native SoMultipleInstanceBase node, which SoMultipleInstance extends, as a managed
 * SoGroup subclass with no fields of its own. The static constructor makes sure SoNetBase's type
 * initializer has run, then calls Module1.cejl for this class. The IntPtr constructor binds an
 * existing native object and builds the managed field wrappers; the constructor taking only a
 * ConstructorCommand performs just the initialization check. Both dispose a partly built object
 * when a step throws.
 */
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
namespace IXLAVIK.Inventor.Nodes
{
    ///<summary> Base class for multiple instance nodes.</summary> 
     public partial class SoMultipleInstanceBase : SoGroup
     {

         #region constructors


        /// <summary>
        /// Initialized before the static constructor body runs, so the guard there passes; false
        /// would mean class code ran before its own initializers.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         static SoMultipleInstanceBase()
        {
            // SoNetBase's type initializer must finish before the native call that follows.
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
                Module1.cejl();
            }
        }

         #endregion static methods
        #region properties






         #endregion properties

        #region constructors

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoMultipleInstanceBase(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // The finally block disposes the object only while this is still false.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    // Types the raw address as a native SoMultipleInstanceBase pointer; the value
                    // is unchanged.
                    var this_pointer = (global::SoMultipleInstanceBase*)(obj.ToPointer());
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
                    // Cleans up after a failed step; the exception itself still propagates.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoMultipleInstanceBase(ConstructorCommand c) : base(c)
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
