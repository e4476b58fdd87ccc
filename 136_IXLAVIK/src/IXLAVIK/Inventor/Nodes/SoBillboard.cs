namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Fields;
    ///<summary> Automatically rotates subgraph to face camera.</summary> 
     public partial class SoBillboard : SoSeparator
     {

         #region constructors


        /// <summary>
        /// Kept true by its initializer; a false value means a member ran before static setup.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         /// <summary>
         /// SoNetBase must be ready before this type registers its native class.
         /// </summary>
         static SoBillboard()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }



        /// <summary>
        /// One-time registration, reached only through the static constructor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.bqxw();
            }
        }

         #endregion static methods

         #region fields

        /// <summary>
        /// Declared in a different order from the properties; the order has no effect because each
        /// field is wrapped by name.
        /// </summary>
        private SoSFBool m_useSphereBBox;
        private SoSFVec3f m_axisOfRotation;



         #endregion fields

        #region properties




        /// <summary>
        /// Axis about which the node rotates, relative to the local coordinate system.
        /// </summary>    
        public SoSFVec3f axisOfRotation
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_axisOfRotation;
            }
        }


        /// <summary>
        /// If TRUE a bounding sphere is used instead of the bounding box.
        /// </summary>    
        public SoSFBool useSphereBBox
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_useSphereBBox;
            }
        }

         #endregion properties

        #region constructors
        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoBillboard(ConstructorCommand c) : base(c)
        {
            // No native object is attached, so the static check is the only step that can fail.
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
        protected internal SoBillboard(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Lets the finally block dispose of the object if construction stops partway.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoBillboard*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                // Bound before the axis and bounding-volume field wrappers are created.
                SetUnmanagedHandle(obj, true);

                InitializeManagedFields();

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    // Frees the native binding when a later step throws.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

         #endregion constructors

    }
}
