namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Fields;
    ///<summary> Highlights geometry it encloses when it is located (i.e. when it is in the paths returned by picks or intersections).</summary> 
    ///<summary> Highlight when some paths are located</summary> 
     public partial class SoLocateHighlight : SoSeparator
     {

        /// <summary>How the highlight is to be determined.</summary> 
        public enum Modes : int
        {
            /// <summary>Automatic highlight mode selection.</summary> 
            AUTO = 0
            , /// <summary>Always highlighted.</summary> 
            /// <summary>
            /// ON and OFF force the highlight state; AUTO (0) leaves the choice to the native node.
            /// </summary>
            ON = 1
            , /// <summary>Never highlighted.</summary> 
            OFF = 2
            }


        /// <summary>What components of the child to highlight.</summary> 
        public enum Styles : int
        {
            /// <summary>Emissive color only.</summary> 
            EMISSIVE = 0
            , /// <summary>Emissive and diffuse colors.</summary> 
            EMISSIVE_DIFFUSE = 1
        }


        /// <summary>
        /// Declared apart from the other fields but still filled by InitializeManagedFields.
        /// </summary>
        private SoSFEnum<Modes> m_mode;

         #region constructors


        /// <summary>
        /// Kept true by its initializer; checked by the constructors and by the static method
        /// below.
        /// </summary>
        private static bool classInitialized = true;




         #endregion constructors

         #region static methods

         /// <summary>
         /// SoNetBase is initialized before the native registration of this type.
         /// </summary>
         static SoLocateHighlight()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }



        /// <summary>
        /// Registers the native class once, called only from the static constructor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.ccwi();
            }
        }


        /// <summary>
        /// Turns off the current highlighting for the given render action.
        /// </summary>    
        /// <param name="action">The render action.</param> 
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.8.1.0. This method is useless because the current highlighting of the subgraph is automatically turned off when switching from picking to viewing mode in viewers such as examiner viewers. However if your are using a custom viewer, you must send an SoLocation2Event::EventSource::OTHER event when switching modes instead of calling turnOffCurrentHighlight.")]
        unsafe public static void TurnOffCurrentHighlight(SoGLRenderAction action)
        {
            // A static method can run before any instance exists, so it makes the same
            // initialization check as the constructors.
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            {
                // Gets the native pointer of the action for the native call below.
                IntPtr native_action = GetUnmanagedHandle(action);

                Module1.cyiz((global::SoGLRenderAction*)native_action.ToPointer());
                // Keeps the action reachable until the native call returns, so it cannot be
                // finalized while its pointer is in use.
                GC.KeepAlive(action);
            }

        }
         #endregion static methods

         #region fields

        private SoSFColor m_color;
        private SoSFEnum<Styles> m_style;



         #endregion fields

        #region properties




        /// <summary>
        /// Highlight color to use.
        /// </summary>    
        public SoSFColor color
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_color;
            }
        }


        /// <summary>
        /// To toggle enum value names and values, use default methods ToString or Parse. 
        /// </summary>    
        public SoSFEnum<Styles> style
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_style;
            }
        }


        /// <summary>
        /// Highlight mode.
        /// To toggle enum value names and values, use default methods ToString or Parse. 
        /// </summary>    
        public SoSFEnum<Modes> mode
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_mode;
            }
        }

         #endregion properties

        #region constructors

        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoLocateHighlight(ConstructorCommand c) : base(c)
        {
            // Attaches no native object; only the static check can fail.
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
        protected internal SoLocateHighlight(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Stays false until construction ends, so the finally block can dispose of a partial
            // object.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoLocateHighlight*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                // Must come before InitializeManagedFields, which reads fields from this native
                // object.
                SetUnmanagedHandle(obj, true);

                InitializeManagedFields();

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    // Releases the handle bound above if a later step threw.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

         #endregion constructors

    }
}
