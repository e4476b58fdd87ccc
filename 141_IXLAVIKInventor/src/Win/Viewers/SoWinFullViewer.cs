/*
 * Extends the Windows viewer wrapper with push-button management, a decoration toggle, and a
 * choice between the native default popup menu and a managed ContextMenuStrip. Setting ContextMenu
 * to a strip installs a window-message hook and turns the native popup off. Turning the native
 * popup back on clears ContextMenu, which removes the hook, so through these setters only one of
 * the two menus is active. Push buttons are reparented under the native parameter widget before
 * their window handle is passed to Module1. A managed Dispose removes any installed hook, under a
 * lock on the instance, before the base teardown.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IXLAVIK.Inventor.Data.Geometry;
using IXLAVIK.Inventor.UI.Util;
using IXLAVIK.Inventor.Win.Viewers;

namespace IXLAVIK.Inventor.Win.Viewers
{
    /// <include file="..\doc\viewers.xml" path="//PUBLIC/CLASS[@NAME='SoWinFullViewer']/*" />
    public partial class SoWinFullViewer : SoWinViewer
    {
        #region Constructors
        /// <summary>
        /// Shared by both constructors so a new viewer always starts with no custom context menu.
        /// </summary>
        private void ExtraConstructor()
        {
            m_customContextMenu = null;
        }
        #endregion Constructors

        #region Enums
        //! Bit flags for specifying optional build widgets for full viewer.
        /** <include file="..\doc\viewers.xml" path="//PUBLIC/ENUM[@NAME='BuildFlags']/*" />*/
        public enum BuildFlags
        {
            /** <include file="..\doc\viewers.xml" path="//PUBLIC/ENUM[@NAME='BuildFlags']/FIELD[@NAME='BUILD_NONE']/*" />*/
            BUILD_NONE = 0,
            /** <include file="..\doc\viewers.xml" path="//PUBLIC/ENUM[@NAME='BuildFlags']/FIELD[@NAME='BUILD_DECORATION']/*" />*/
            BUILD_DECORATION = 0x01,
            /** <include file="..\doc\viewers.xml" path="//PUBLIC/ENUM[@NAME='BuildFlags']/FIELD[@NAME='BUILD_POPUP']/*" />*/
            BUILD_POPUP = 0x02,
            /** <include file="..\doc\viewers.xml" path="//PUBLIC/ENUM[@NAME='BuildFlags']/FIELD[@NAME='BUILD_ALL']/*" />*/
            BUILD_ALL = 0xFF
        }
        #endregion Enums

        #region Properties

        /// <summary>
        /// Custom menu currently installed; null means none, and the ContextMenu setter treats null
        /// as the signal to add or remove the hook.
        /// </summary>
        private ContextMenuStrip   m_customContextMenu;
        /// <summary>
        /// Hook created when the first custom menu is set; it is kept after removal, and on a
        /// managed dispose it is removed again if it exists.
        /// </summary>
        private WindowMessageHook  m_contextMenuHook;

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='SetPopupMenuEnabled'][0]/*" />
        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='IsPopupMenuEnabled'][0]/*" />
        public bool IsDefaultContextMenuEnabled
        {
            get
            {
                // Both accessors refuse to run after disposal, where the native viewer may already
                // be gone.
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                bool      managedResult;
                IntPtr    instancePointer = this.UnmanagedHandle;
                unsafe
                {
                    // The native popup-enabled flag is an int, and nonzero is read as true.
                    var result = Module1.isPopupMenuEnabled((global::SoWinFullViewer*) instancePointer.ToPointer());
                    managedResult = result != 0;
                }
                GC.KeepAlive(this);
                return managedResult;
            }
            set
            {
                if (HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");
                // true is sent as 1 and false as 0.
                var unmanagedvalue = value ? 1 : 0;
                IntPtr instancePointer = this.UnmanagedHandle;
                unsafe
                {
                    Module1.setPopupMenuEnabled((global::SoWinFullViewer*) instancePointer.ToPointer(), unmanagedvalue);
                    // Enabling the default menu also clears any custom ContextMenu and removes its
                    // hook; disabling does nothing further.
                    OnDefaultContextMenuEnabled(value);
                }
            }
        }

        #endregion Properties

        #region Native Constructors
        /// <summary>
        /// Chains straight to the base Disable constructor rather than to this class's own, so
        /// ExtraConstructor runs exactly once here.
        /// </summary>
        protected internal unsafe SoWinFullViewer(IntPtr obj,
                                         SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            IntPtr ptr;
            bool success = false; 
            try
            {
                ptr = new IntPtr((void*)obj);
                SetUnmanagedHandle(ptr);
                InitializeManagedFields();
                // Runs after the handle and managed fields are in place, which resets the custom
                // menu to null.
                ExtraConstructor();
                success = true;
            }
            finally
            {
                // If any step threw, the partly built viewer is disposed through the base before
                // the exception propagates.
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// Used when a subclass builds the native object itself; only the managed extras are set up
        /// here.
        /// </summary>
        protected internal SoWinFullViewer(SoNetBase.ConstructorCommand c) : base(c)
        {
            bool success = false; 
            try
            {
                ExtraConstructor();
                success = true;
            }
            finally
            {
                if (!success)
                {
                    // Disposes through the base on failure, as the pointer constructor does.
                    base.Dispose(true);
                }
            }
        }
        #endregion
        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='InsertAppPushButton'][0]/*" />
        public unsafe void InsertAppPushButton (System.Windows.Forms.Control newButton, int index)
        {
            // Moves the button's window under the native parameter widget before the native
            // insert, so it is already parented when the viewer takes it.
            ReparentAppPushButton(newButton);
            // Reading Control.Handle creates the button's window if it does not exist yet; a null
            // button is passed as a zero handle.
            IntPtr button      = newButton != null ? newButton.Handle : IntPtr.Zero;
            IntPtr instance    = this.UnmanagedHandle;
            // index is forwarded unchecked, and the native side decides where the button goes.
            Module1.insertAppPushButton((global::SoWinFullViewer*) instance.ToPointer(), (global::HWND__*)button.ToPointer(), index);
             
            GC.KeepAlive(this); 
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='IsDecoration'][0]/*" />
        public unsafe bool IsDecoration()
        {
            bool  managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // Nonzero from the native side means decoration is on.
            var result = Module1.isDecoration((global::SoWinFullViewer*) instancePointer.ToPointer());
            managedResult = result != 0;
            GC.KeepAlive(this);
            return managedResult;
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='SetDecoration'][0]/*" />
        public unsafe void SetDecoration(bool onOrOff)
        {
            var unmanagedonOrOff = onOrOff ? 1 : 0;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // onOrOff is sent as 1 or 0.
            Module1.setDecoration((global::SoWinFullViewer*) instancePointer.ToPointer(), unmanagedonOrOff);
            GC.KeepAlive(this);
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='AddAppPushButton'][0]/*" />
        public unsafe void AddAppPushButton(System.Windows.Forms.Control newButton)
        {
            // Same order as InsertAppPushButton: reparent first, then hand the handle to the
            // native list.
            ReparentAppPushButton(newButton);
            IntPtr button      = newButton != null ? newButton.Handle : IntPtr.Zero;
            IntPtr instance    = this.UnmanagedHandle;
            Module1.addAppPushButton((global::SoWinFullViewer*) instance.ToPointer(), (global::HWND__*)button.ToPointer());
             
            GC.KeepAlive(this); 
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='RemoveAppPushButton'][0]/*" />
        public unsafe void RemoveAppPushButton(System.Windows.Forms.Control oldButton)
        {

            // No reparenting happens on removal; only the window handle, or zero for null, is
            // passed.
            IntPtr button      = oldButton != null ? oldButton.Handle : IntPtr.Zero;
            IntPtr instance    = this.UnmanagedHandle;
            Module1.removeAppPushButton((global::SoWinFullViewer*) instance.ToPointer(), (global::HWND__*)button.ToPointer());
             
            GC.KeepAlive(this); 
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='FindAppPushButton'][0]/*" />
        public unsafe int FindAppPushButton(System.Windows.Forms.Control oldButton)
        {
            IntPtr button      = oldButton != null ? oldButton.Handle : IntPtr.Zero;
            IntPtr instance    = this.UnmanagedHandle;
            // The native index is returned as is; its value for a button that is not found comes
            // from the native side.
            var result = Module1.findAppPushButton((global::SoWinFullViewer*) instance.ToPointer(), (global::HWND__*)button.ToPointer());
             
            GC.KeepAlive(this); 
            return result;
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='LengthAppPushButton'][0]/*" />
        public unsafe int LengthAppPushButton()
        {
            IntPtr instance    = this.UnmanagedHandle;
            // Count of buttons as the native side reports it.
            var result = Module1.lengthAppPushButton((global::SoWinFullViewer*) instance.ToPointer());
             
            GC.KeepAlive(this); 
            return result;
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='IsClientPopupMenuInstalled'][0]/*" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete("Obsolete since Open Inventor 9.3.0.0. ")]
        public unsafe bool IsClientPopupMenuInstalled()
        {
            bool  managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // Nonzero from the native side means a client popup menu is installed.
            var result = Module1.isClientPopupMenuInstalled((global::SoWinFullViewer*) instancePointer.ToPointer());
            managedResult = result != 0;
            GC.KeepAlive(this);
            return managedResult;
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='SetPopupMenuEnabled'][0]/*" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 9.3.0.0. Use IsDefaultContextMenuEnabled property instead.")]
        public unsafe void SetPopupMenuEnabled(bool trueOrFalse)
        {
            var unmanagedtrueOrFalse = trueOrFalse ? 1 : 0;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // Same native call as the IsDefaultContextMenuEnabled setter, followed by the same
            // follow-up that clears ContextMenu when enabling.
            Module1.setPopupMenuEnabled((global::SoWinFullViewer*) instancePointer.ToPointer(), unmanagedtrueOrFalse);
            OnDefaultContextMenuEnabled(trueOrFalse);
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/MEMBER[@NAME='SoWinFullViewer']/MEMBER[@NAME='IsPopupMenuEnabled'][0]/*" />
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since OpenInventor 9.3.0.0. Use IsDefaultContextMenuEnabled property instead.")]
        public unsafe bool IsPopupMenuEnabled()
        {
            bool  managedResult;
            IntPtr    instancePointer = this.UnmanagedHandle;
            // Reads the same native flag as the IsDefaultContextMenuEnabled getter.
            var result = Module1.isPopupMenuEnabled((global::SoWinFullViewer*) instancePointer.ToPointer());
            managedResult = result != 0;
            GC.KeepAlive(this);
            return managedResult;
        }

        /// <include file="..\doc\viewers.xml" path="//PUBLIC/CLASS[@NAME='SoWinFullViewer']/MEMBER[@NAME='ContextMenu'][0]/*" />
        /// <include file="..\doc\viewers.xml" path="//PUBLIC/CLASS[@NAME='SoWinFullViewer']/MEMBER[@NAME='ContextMenu'][1]/*" />
        public System.Windows.Forms.ContextMenuStrip ContextMenu 
        {
            set 
            {
                // The hook is added only on the change from no custom menu to a menu; swapping one
                // strip for another keeps the existing hook and just replaces the stored menu.
                if (null == m_customContextMenu && null != value)
                {
                    // Wraps ContextMenuMessageHook in a WindowMessageHook and registers it through
                    // AddHook, keeping the delegate in a field so it can be removed later.
                    m_contextMenuHook = new WindowMessageHook(ContextMenuMessageHook);
                    // After the hook is added, the next line turns the native popup off; the
                    // setter then calls OnDefaultContextMenuEnabled(false), which does nothing, so
                    // this setter is not re-entered.
                    AddHook(m_contextMenuHook);
                    // disable Default ContextMenu
                    IsDefaultContextMenuEnabled = false;
                }
                // Stored after the check above, which depended on the old value.
                m_customContextMenu = value;
                // Clearing the menu removes the hook, e.g. when enabling the default menu sets
                // ContextMenu to null.
                if (null == m_customContextMenu)
                {
                    RemoveHook(m_contextMenuHook);
                }
            }
            get 
            {
                // Returns whatever strip was last stored, or null when none is installed.
                ContextMenuStrip result = m_customContextMenu;
                return result;
            }
        }

        /// <summary>
        /// Keeps the two menus exclusive: turning the native menu on drops the custom one.
        /// </summary>
        void OnDefaultContextMenuEnabled(bool value)
        {
            // Only enabling acts; false leaves any custom menu in place, since it already implies
            // the native menu is off.
            if (value)
            {
                this.ContextMenu = null;
            }
        }
        unsafe void ReparentAppPushButton(System.Windows.Forms.Control newButton)
        {
            // A null button is not reparented, but the wrapper is still kept alive below.
            if (newButton != null)
            {
                IntPtr instancePointer = this.UnmanagedHandle;
                IntPtr hwnd = newButton.Handle;
                // Makes the button's window a child of the viewer's native parameter widget via
                // the Win32 SetParent call.
                Module1.SetParent((global::HWND__*)hwnd.ToPointer(), Module1.getParameterWidget((global::SoWinFullViewer*) instancePointer.ToPointer()));
            }
            GC.KeepAlive(this);        
        }

        #region Dispose
        void SoWinFullViewerDispose(bool disposingManaged)
        {
            // The hook is removed only on a managed dispose and only if one was ever created.
            if (disposingManaged && null != m_contextMenuHook)
            {
                RemoveHook(m_contextMenuHook);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // Class-specific cleanup runs only on the first dispose; the base teardown below runs
            // every time.
            if (!HasDispose)
            {
                SoWinFullViewerDispose(disposingManaged);
            }
            base.DisposeInternal(disposingManaged);
        }
        void CloseViewer()
        {
            if(null != this)
            {
              // Holds the instance's monitor while the teardown runs, so concurrent managed
              // Dispose calls run it one after another.
              System.Threading.Monitor.Enter(this);
              try
              {      
                  this.DisposeInternal(true);
                  // The managed teardown has already run, so the finalizer is not needed.
                  GC.SuppressFinalize(this);
              }
              finally
              {
                  System.Threading.Monitor.Exit(this);
              }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The finalizer path only defers to the base; the locked teardown and hook removal are
            // for the disposing path.
            if(!disposing)
            {
                base.Dispose(false);
                return;
            }
            try
            {
                // Runs the hook removal and DisposeInternal under the lock first.
                this.CloseViewer();
            }
            finally
            {
                // In a finally block, so the base Dispose still runs when CloseViewer throws.
                base.Dispose(true);
            }
        }
        #endregion
    }

} // IXLAVIK.Inventor.Win.Viewers
namespace vc.cppcli.attributes.ag
{
    /// <summary>
    /// Assembly-level marker that may be applied repeatedly; the namespace name passed to it is not
    /// kept.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(String naturalNamespace){}
    }
}
