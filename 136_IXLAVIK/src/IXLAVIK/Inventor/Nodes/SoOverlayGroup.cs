/*
 * Wraps a native SoOverlayGroup node as a managed SoGroup subclass with no fields of its own. The
 * static constructor makes sure SoNetBase's type initializer has run and then calls Module1.cgfh.
 * The public constructor creates the native node by class name and passes its address to the
 * IntPtr constructor, which binds it and builds the managed field wrappers. The
 * ConstructorCommand-only constructor runs just the initialization guard. If a step throws in
 * either instance constructor, the partial object is disposed.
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
    ///<summary> Renders multiple overlaid layers with several cameras.</summary> 
    ///<summary> Overlay management</summary> 
     public partial class SoOverlayGroup : SoGroup
     {

         #region constructors


        /// <summary>
        /// Set by a static initializer that precedes the static constructor body, so each guard
        /// below passes once initialization has run.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         static SoOverlayGroup()
        {
            // Runs SoNetBase's type initializer first so it is complete before Module1.cgfh is
            // called.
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
                Module1.cgfh();
            }
        }

         #endregion static methods
        #region properties






         #endregion properties

        #region constructors
        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoOverlayGroup(ConstructorCommand c) : base(c)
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

        /// <summary>
        /// This must not be used by an application code.
        /// This method is called by the C++ static/dynamic method.
        /// </summary>
        /// <exclude/>
        protected internal SoOverlayGroup(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Only a construction that reaches the end sets this, sparing the object from disposal
            // in the finally block.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoOverlayGroup*)(obj.ToPointer());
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
                    // Disposes the half-built wrapper; the exception still reaches the caller.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

        /// <summary>
        /// The native node exists before the chained constructor runs, since arguments are
        /// evaluated first.
        /// </summary>
        public unsafe SoOverlayGroup() : this(new IntPtr(global::Module1.NewNativeObject("SoOverlayGroup")), SoNetBase.ConstructorCommand.CreateInstance) { }

         #endregion constructors

    }
}
