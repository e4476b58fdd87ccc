namespace IXLAVIK.Inventor.Win.Viewers
{
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
    public partial class SoWinFullViewer : SoWinViewer {
        /// <summary>
        /// Set only by the static constructor and checked by each instance constructor.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Null means the viewer's default context menu is in use rather than a managed one.
        /// </summary>
        private ContextMenuStrip m_customContextMenu;
        /// <summary>
        /// Kept in a field so the same delegate instance can be removed later, and so it is not
        /// collected while native code holds it.
        /// </summary>
        private SoWinGLWidget.WindowMessageHook m_contextMenuHook;

        /// <summary>Gets or sets whether default viewer context menu is enabled.</summary>
        public unsafe bool IsDefaultContextMenuEnabled {
            [return: MarshalAs(UnmanagedType.U1)]
            get {
                if (HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                // The native flag is 0 or 1 and any nonzero value is read as true.
                return Module1.eqhx((global::SoWinFullViewer *)UnmanagedHandle .ToPointer ()) != 0;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set {
                if (HasDispose) {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                int trueOrFalse = value ? 1 : 0;
                Module1.eqid((global::SoWinFullViewer *)UnmanagedHandle .ToPointer (),trueOrFalse );
                // Enabling the default menu also drops any custom ContextMenu and its message
                // hook, so the two menus are never active together.
                OnDefaultContextMenuEnabled(value);
            }
        }

        void SoWinFullViewerDispose ( [ MarshalAs (UnmanagedType . U1 )] bool disposingManaged ) { 
        // The hook is only removed on explicit disposal; on the finalizer path the managed hook
        // list may already be gone.
        if(disposingManaged && null != m_contextMenuHook)
        {
            RemoveHook(m_contextMenuHook);
        }
        }

        void ExtraConstructor ( ) 
        { 
        m_customContextMenu = null;
         }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        protected override void DisposeInternal ( [ MarshalAs (UnmanagedType . U1 )] bool disposingManaged ) { 
        // Skipping the cleanup once HasDispose is set makes repeated Dispose calls run it only
        // once.
        if ( false == HasDispose ) {
            SoWinFullViewerDispose ( disposingManaged );
        }
        base.DisposeInternal ( disposingManaged );
        }

        ///////////////////////////////////////////////////////////////
        //
        // Constructors
        //

        /// <summary>Internal constructor for wrapping already existing unmanaged object
        ///
        /// </summary>
        protected internal unsafe SoWinFullViewer(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.CREATOR) {
			// If any step below throws, the finally block disposes the half-built wrapper, so a
			// partly initialized native handle is not leaked.
			bool initialized = false;
			try {
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            SetUnmanagedHandle(new System.IntPtr((void*)obj));
            InitializeManagedFields();
            ExtraConstructor();	
            initialized = true;
			}
			finally {
			  if(!initialized) {
			    // Only the base Dispose runs here; this class's own cleanup has nothing set up yet
			    // to release.
			    base.Dispose(true);
			  }
			}
        }

        /// <summary>Constructor for CS codes, should not be used in IXLAVIK.Net code</summary>
        protected internal SoWinFullViewer(ConstructorCommand c) : base(c) {
			bool initialized = false;
			try {
                if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
                ExtraConstructor();
                initialized = true;
			}
			finally {
			  if(!initialized) {
			    base.Dispose(true);
			  }
			}
        }

        [Obsolete("Use IsDefaultContextMenuEnabled property instead.", false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        ///////////////////////////////////////////////////////////////
        //
        // Class Methods wrapping around C++ API
        //
        /// <summary>Determines whether Default PopupMenu is created.
        ///
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool  IsPopupMenuEnabled() { return Module1.eqhx((global :: SoWinFullViewer *)UnmanagedHandle .     ToPointer ( )) != 0; }

        /// <summary>Adds an application level pushbutton newButton before the other application
        ///	level push buttons and after all the base viewer ones.
        ///
        /// 		Note:  This newButton (or pushbutton) has to be a valid Inventor
        /// 	pushbutton.
        /// </summary>
        public unsafe void AddAppPushButton(Control newButton) {
        // The button must be reparented into the viewer's window before native code registers its
        // handle.
        ReparentAppPushButton ( newButton );
         // A null button is passed on as a null window handle, not rejected.
         Module1.eqie((global :: SoWinFullViewer *)UnmanagedHandle .ToPointer(), (global :: HWND__ *)(newButton != null ? newButton.Handle : IntPtr.Zero).ToPointer() );  
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [return: MarshalAs(UnmanagedType.U1)]
        [Obsolete]
        public unsafe bool IsClientPopupMenuInstalled()
        { return Module1.eqhy((global :: SoWinFullViewer *)UnmanagedHandle .     ToPointer ( )) != 0; }

        /// <summary>Sets the popupMenu that is relevant when the user right clicks on the
        ///	render or full screen area in view or interaction mode canvas.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use IsDefaultContextMenuEnabled property instead.", false)]
        public unsafe void SetPopupMenuEnabled([MarshalAs(UnmanagedType.U1)] bool trueOrFalse)
        {
            int trueOrFalseInt = trueOrFalse ? 1 : 0;
            Module1.eqid((global :: SoWinFullViewer *)UnmanagedHandle .ToPointer(), trueOrFalseInt);
            OnDefaultContextMenuEnabled(trueOrFalse);
        }

        void DisposeSynchronized ( ) 
         { 
         // This is never null inside an instance method, so the check always passes; the lock
         // makes concurrent Dispose calls run one after another.
         if ( null != this ) {
          lock (this) {
           DisposeInternal (true) ;
          GC.SuppressFinalize (this);
          }
         }
         }

        /// <summary>Static constructor</summary>
        static SoWinFullViewer() {
            // Set first so that reentrant construction triggered by the calls below still passes
            // the instance constructor check.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // In .Net we have to ensure that our lib is initialized but
            // with this we may alter global static constructors order and
            // it could lead to undefined (bad) behavior!!!
            IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        }

        /// <summary>Returns whether the decoration is shown.
        ///
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsDecoration()
        { return Module1.eqhw((global :: SoWinFullViewer *)UnmanagedHandle .     ToPointer ( )) != 0; }

        /// <summary>
        /// Lets a corrupted-state exception from native teardown reach the finally block, so the
        /// base disposal still runs.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (true == disposing ) {
                try {
                    DisposeSynchronized( );
                } finally {
                  // The base Dispose runs even if the synchronized cleanup throws.
                  base.Dispose( true ) ;
                }
            }
            else {
               base.Dispose( false );
            }
        }

        /// <summary>Turns the decoration (title bar) on and off.</summary>
        public unsafe void SetDecoration([MarshalAs(UnmanagedType.U1)] bool onOrOff)
        {
            int onOrOffInt = onOrOff ? 1 : 0;
            Module1.eqic((global :: SoWinFullViewer*)UnmanagedHandle .ToPointer(), onOrOffInt);
        }

        /// <summary>Inserts an application level pushbutton before the other application
        ///	level push buttons and after all the base viewer ones.
        ///
        /// 		Note:  This newButton (or pushbutton) has to be a valid Inventor
        /// 	pushbutton.
        /// </summary>
        public unsafe void InsertAppPushButton(Control newButton, int index) {
        // Same reparenting as AddAppPushButton; index is passed to native code unchecked.
        ReparentAppPushButton ( newButton );
         Module1.eqif((global :: SoWinFullViewer*)UnmanagedHandle .ToPointer(), (global :: HWND__ *)(newButton != null ? newButton.Handle : IntPtr.Zero).ToPointer() , index);  
        }

        public unsafe int LengthAppPushButton() { return Module1.eqia((global :: SoWinFullViewer *)UnmanagedHandle .ToPointer ()); }

        /// <summary>Returns the index of a given push button in the
        ///	list of application push buttons.
        ///
        /// </summary>
        public unsafe int FindAppPushButton(Control oldButton)
        
        {             return Module1.eqhz((global :: SoWinFullViewer *)UnmanagedHandle .ToPointer(), (global :: HWND__ *)(oldButton != null ? oldButton.Handle : IntPtr.Zero).ToPointer() );  
        }

        /// <summary>Removes an application level pushbutton.
        /// </summary>
        public unsafe void RemoveAppPushButton(Control oldButton) 
        
        { 
             // The button is not reparented back when it is removed.
             Module1.eqig((global :: SoWinFullViewer *)UnmanagedHandle .ToPointer(), (global :: HWND__ *)(oldButton != null ? oldButton.Handle : IntPtr.Zero).ToPointer() );  
        }

        public ContextMenuStrip ContextMenu {
            get {
                return m_customContextMenu;
            }
            set {
                // The hook is installed only on the change from no custom menu to one; swapping
                // one menu for another reuses the same hook.
                if(null == m_customContextMenu && null != value) {
                    m_contextMenuHook = ContextMenuMessageHook;
                    AddHook(m_contextMenuHook);
                    // The default menu is turned off when a custom menu takes over; its setter
                    // calls OnDefaultContextMenuEnabled(false), which changes nothing here.
                    IsDefaultContextMenuEnabled = false;
                }
                m_customContextMenu = value;
                if(null == value) {
                    // Setting null when no menu was ever set passes a null hook to RemoveHook.
                    RemoveHook(m_contextMenuHook);
                }
            }
        }

        private void OnDefaultContextMenuEnabled([MarshalAs(UnmanagedType.U1)] bool value) {
            if(value) {
                // Setting the property to null removes the custom menu hook.
                ContextMenu = null;
            }
        }
        private unsafe void ReparentAppPushButton(Control newButton) {
            if (null != newButton) {
                // Makes the button a child of the viewer's application button container window.
                Module1.SetParent((global :: HWND__ *)newButton.Handle.ToPointer(),
                    Module1.edby((global :: SoWinFullViewer *)UnmanagedHandle .ToPointer()));
            }
        }
    }
}
