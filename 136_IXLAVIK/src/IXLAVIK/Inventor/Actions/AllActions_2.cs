namespace IXLAVIK.Inventor.Actions
{
    using IXLAVIK.Inventor;
    using System.Linq;
    using System;
    using IXLAVIK.Base;
    using IXLAVIK.GL;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    
    /// <summary>
    /// SoSearchStepAction is a derived <a href="SoSearchAction.html">SoSearchAction</a>
    /// that adds a callback before a path to a node is added
    /// to the list of paths in <a href="SoSearchAction.html">SoSearchAction</a>.
    /// </summary>
    /// <remarks>
    /// SoSearchStepAction would be used in a situation where
    /// the search operation found a path, but the programmer wants to decide
    /// on subsequent runs of <see cref="SoSearchStepAction.Apply"/>
    /// if a path is relevant for the search or should be ignored. If the callback
    /// is not set it is "business as usual" for these derived
    /// subclasses of SoSearchAction.
    /// </remarks>
    public partial class SoSearchStepAction : SoSearchAction
    {
        /// <summary>
        /// Set first thing in the static constructor; every constructor and the registration step
        /// throw if it is still false, so it guards against use before static initialization has
        /// run.
        /// </summary>
        private static bool classInitialized;

        #region Delegate field for AddingPath
        /// <summary>
        /// Holds the managed delegate so the native side's callback target stays reachable for as
        /// long as this action lives.
        /// </summary>
        internal AddingPathCB m_addingPathCallBack;
        /// <summary>
        /// The native side reads the return as a one-byte bool, so U1 marshalling keeps true and
        /// false intact across the boundary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool AddingPathCB(SoPath foundPath, SoSearchStepAction thisSSA);
        #endregion

        /// <summary>
        /// Initializes class information and registers the class.
        /// </summary>
        /// <remarks>
        /// This function has to be called before the first instance of the class
        /// is created.
        /// </remarks>
        private static void NativeDerivedClassInit()
        {
            if( !(classInitialized) )
            {
                 throw new System.Exception( "Unexpected behavior of static constructors." );
            }
            // Registration runs only from the static constructor, once per process, after
            // classInitialized is set and SoNetBase is initialized.
            SoSearchStepAction_registerManagedDerivedClass();
        }

        /// <summary>
        /// Extra constructor commands.
        /// </summary>
        private void ExtraConstructor()
        {
            m_addingPathCallBack = null;
        }

        /// <summary>
        /// Called by the native search before it adds a path it found: the path is added when there is
        /// no callback or when the callback returns true.
        /// </summary>
        internal bool CallAddingPath(SoPath foundPath)
        {
            AddingPathCB callBack = m_addingPathCallBack;
            return callBack == null || callBack(foundPath, this);
        }
        
        /// <summary>
        /// Constructor for derived types.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal SoSearchStepAction(ConstructorCommand c)
        : base(c)
        {
            if( !(classInitialized) )
            {
                 throw new System.Exception( "Unexpected behavior of static constructors." );
            }
            ExtraConstructor();
        }
        
        /// <summary>
        /// Constructor for creating objects from native code.
        /// </summary>
        /// <remarks>
        /// This constructor is for internal use only.
        /// </remarks>
        protected internal unsafe SoSearchStepAction(System.IntPtr obj, SoNetBase.ConstructorCommand c )
            : base(SoNetBase.ConstructorCommand.Default)
        {
            if( !(classInitialized) )
            {
                 throw new System.Exception( "Unexpected behavior of static constructors." );
            }
            // The native pointer is adopted as is; this constructor does not allocate a new native
            // action.
            global::SoSearchStepAction* tmpPtr = (global::SoSearchStepAction*)(obj.ToPointer());
            this.SetUnmanagedHandle(new IntPtr(tmpPtr));
            InitializeManagedFields();
            ExtraConstructor();
        }

        public unsafe SoSearchStepAction() : this(new IntPtr(global::Module1.NewNativeObject("SoSearchStepAction")), SoNetBase.ConstructorCommand.CreateInstance) { }
        
        /// <summary>
        /// Static constructor to make sure that the base class static constructor
        /// is run before the class is used and registered.
        /// </summary>
        /// <remarks>
        /// You should never use this constructor.
        /// </remarks>
        static SoSearchStepAction()
        {
            // Must come before NativeDerivedClassInit, which throws if the flag is still false.
            classInitialized = true;
            // Make sure that SoNetBase has been statically initialized.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Registration needs SoNetBase's static state, which is why RunClassConstructor is
            // called just before it.
            NativeDerivedClassInit();
        }

        public SoSearchStepAction.AddingPathCB AddingPathCallBack
        {
            get
            {
                return m_addingPathCallBack;
            }
            set
            {
                m_addingPathCallBack = value;
                // The native hook gets only a flag saying whether the delegate is null, so it can
                // disable the callback and keep the default search behaviour when none is set.
                SetNativeAddingPathCallback(null == (System.MulticastDelegate)value);
                // Keeps this object alive until the native call has returned, so its handle cannot
                // be finalized partway through the call.
                System.GC.KeepAlive( this );
            }
        }
        #region Dispose
        /// <summary>
        /// This function is called by Dispose and Finalize to release managed and/or
        /// unmanaged resources.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // If the object has not been disposed.
            if(false == this.HasDispose)
            {
                // Going through the property also clears the native hook, so native code cannot
                // call back into a delegate that has been released.
                this.AddingPathCallBack = null;
            }
            // Always runs, even when already disposed, so the base class can apply its own
            // repeat-dispose rules.
            base.DisposeInternal(disposingManaged);
        }
        #endregion
    }
}

namespace vc.cppcli.attributes.Actions
{
    /// This attribute is added by vector_codegen.
    [global::System.AttributeUsage(global::System.AttributeTargets.Assembly, AllowMultiple = true)]
    
    /// <summary>
    /// An internal class that serves the following purposes:
    /// 1. The class is used to change the namespace declaration in namespace IXLAVIK.Inventor.Actions
    /// closed in the rest of this file into a nested namespace (declared inside of another namespace).
    /// This is necessary since the file will define enclosIng namespaces.
    /// 2. Allows the code generator to identify the enclosing namespaces belonging to this file so that
    /// they don't accidentally will get wrapped in other namespace declarations.
    /// </summary>
    internal class CppInlineNamespaceAttribute : System.Attribute
    {
        /// <summary>
        /// The parameter is ignored; only the presence of the attribute counts.
        /// </summary>
        public CppInlineNamespaceAttribute(string namespaceName)
        {
        }
    }
}
