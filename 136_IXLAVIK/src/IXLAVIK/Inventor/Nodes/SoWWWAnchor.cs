namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
    ///<summary> Hypertext anchor.</summary> 
     public partial class SoWWWAnchor : SoLocateHighlight
     {

        /// <summary>Defines how to map children geometry to URL geometry.</summary> 
        public enum Mappings : int
        {
            /// <summary>None.</summary> 
            NONE = 0
            , /// <summary>Point.</summary> 
            /// <summary>
            /// Only two mappings exist; NONE (0) is the first value.
            /// </summary>
            POINT = 1
            }


        /// <summary>Callback that receives a URL and the anchor node.</summary> 
        public delegate void URLCallback(System.String url, SoWWWAnchor node);

        private SoSFEnum<Mappings> m_map;

         #region constructors


        /// <summary>
        /// Kept true by its initializer; checked by every static and instance entry point.
        /// </summary>
        private static bool classInitialized = true;

        /// <summary>
        /// Both callbacks are static, so a single value is shared by all anchors in the process.
        /// </summary>
        internal static URLCallback m_fetchURLCallBack;
        internal static URLCallback m_highlightURLCallBack;

        /// <summary>
        /// Number of constructed anchors not yet disposed.
        /// </summary>
        private static int s_liveAnchorCount;

        /// <summary>
        /// True once this anchor has been added to s_liveAnchorCount.
        /// </summary>
        private bool m_countedAsLive;


         #endregion constructors

         #region static methods

         /// <summary>
         /// SoNetBase is initialized before the callbacks are reset and the native class is
         /// registered.
         /// </summary>
         static SoWWWAnchor()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Both callbacks start unset, so nothing is called until a value is assigned.
            m_fetchURLCallBack = null;
            m_highlightURLCallBack = null;

            // Registration comes last, after the static callback state is in place.
            NativeDerivedClassInit();
        }



        /// <summary>
        /// Turn on/off the SoWWWAnchor nodes in current session.         
        /// </summary>    
        /// <param name="OnOffFlag">Value.</param> 
        public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
        {
            // A static method may run before any instance exists, so it makes the same check as
            // the constructors.
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                // The native call takes an int, so the bool is passed as 0 for false and 1 for
                // true.
                int native_OnOffFlag;
                if (OnOffFlag ==  false)
                {
                    native_OnOffFlag = 0;
                }
                else
                {
                    native_OnOffFlag = 1;
                }
                Module1.ddtz(native_OnOffFlag);
            }

        }

        /// <summary>
        /// One-time native registration, reached only from the static constructor.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            unsafe
            {
                Module1.cssg();
            }
        }

         #endregion static methods

         #region fields

        private SoSFFilePathString m_name;
        private SoSFString m_description;



         #endregion fields

        #region properties




        /// <summary>
        /// The URL to be fetched.         
        /// </summary>    
        public SoSFFilePathString name
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_name;
            }
        }


        /// <summary>
        /// Description of the URL.
        /// </summary>    
        public SoSFString description
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_description;
            }
        }


        /// <summary>
        /// To toggle enum value names and values, use default methods ToString or Parse. 
        /// </summary>    
        public SoSFEnum<Mappings> map
        {
            get
            {
                if (this.HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");


                return m_map;
            }
        }


        /// <summary>
        /// Callback used when a URL is fetched.
        /// </summary>    
        public static URLCallback FetchURLCallBack
        {
            // Runs the SoNetBase static constructor before returning the stored callback; reading
            // it has no other effect.
            get
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

                return m_fetchURLCallBack;
            }
        }


        /// <summary>
        /// Callback used when an anchor is highlighted.
        /// </summary>    
        public static URLCallback HighlightURLCallBack
        {
            // Same as FetchURLCallBack: makes sure SoNetBase is initialized, then returns the
            // stored value.
            get
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

                return m_highlightURLCallBack;
            }
        }

         #endregion properties

        #region events
        /// <summary>
        /// Returns the full URL name of this anchor.
        /// </summary>    
        public unsafe String GetFullURLName()
        {
            String retAsString;
            // The native string is copied into a managed string before this method returns.
            IntPtr nativeThis = this.UnmanagedHandle;
            retAsString = new string(Module1.ctbv(Module1.ddtw((global::SoWWWAnchor*)nativeThis.ToPointer())));

            // Keeps this wrapper alive until the native calls finish, so its handle stays valid.
            GC.KeepAlive(this);

            return retAsString;
        }




        /// <summary>
        /// For internal use only.         
        /// </summary>    
        /// <exclude/>
    internal void CallRedrawHighlighted(SoAction act, [MarshalAs(UnmanagedType.U1)] bool isNowHighlighting)
    {

        // Internal entry point to RedrawHighlighted, so other code in the assembly can trigger a
        // redraw.
        RedrawHighlighted(act, isNowHighlighting);
    }

    protected unsafe void RedrawHighlighted(IXLAVIK.Inventor.Actions.SoAction act, bool isNowHighlighting)
    {
        global::Module1.SoWWWAnchor_redrawHighlighted((global::SoWWWAnchor*)UnmanagedHandle.ToPointer(), (global::SoAction*)SoNetBase.GetUnmanagedHandle(act).ToPointer(), isNowHighlighting);
        GC.KeepAlive(act);
        GC.KeepAlive(this);
    }
         #endregion events

        #region constructors
        /// <summary>
        /// This is not used actually because we instantiate the object by the C++
        /// mechanism.
        /// </summary>
        /// <exclude/>
        protected internal SoWWWAnchor(ConstructorCommand c) : base(c)
        {
            // No native object is attached; only the static check can fail.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                m_countedAsLive = true;
                Interlocked.Increment(ref s_liveAnchorCount);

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
        protected internal SoWWWAnchor(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disable)
        {
            // Records whether construction completed, for the cleanup in the finally block.
            bool completeConstruction = false;

            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                unsafe
                {
                    var this_pointer = (global::SoWWWAnchor*)(obj.ToPointer());
                    obj = new IntPtr(this_pointer);
                }

                // Must be bound before the name, description and map field wrappers are built.
                SetUnmanagedHandle(obj, true);

                // Unlike the other wrappers here, this one is marked as a candidate for a strong
                // reference, right after the handle is bound.
                CandidateForStrongReference = true;

                InitializeManagedFields();

                m_countedAsLive = true;
                Interlocked.Increment(ref s_liveAnchorCount);

                completeConstruction = true;
            }
            finally
            {
                if (completeConstruction == false)
                {
                    // Undoes a partial construction when a later step throws.
                    Dispose(true); //dispose if ctor fails
                }
            }
        }

         #endregion constructors

         #region dispose
        /// <summary>
        /// The method DisposeInternal may be override here.
        /// </summary>
        /// <param name="disposingManaged">If the code is allowed to access to managed objects.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // On managed disposal, an object that is still referenced (IsDisposable is false)
            // throws instead of being released.
            if ((disposingManaged == true) && this.IsDisposable == false)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }

            // Runs only on the first disposal, so a second call leaves the static callbacks alone.
            if (this.HasDispose == false && m_countedAsLive)
            {
                m_countedAsLive = false;
                // The callbacks are static, so they are cleared only when the last live anchor
                // is disposed.
                if (Interlocked.Decrement(ref s_liveAnchorCount) == 0)
                {
                if (FetchURLCallBack != null)
                {
                    m_fetchURLCallBack = null;
                }

                if (HighlightURLCallBack != null)
                {
                    m_highlightURLCallBack = null;
                }
                }
            }
            // The base class releases the native object after the callbacks are cleared.
            base.DisposeInternal(disposingManaged);
        }
         #endregion dispose

     }
}
