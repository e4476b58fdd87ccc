/*
 * Wraps a native directional light editor, forwarding each call through its unmanaged handle to
 * native entry points. Every instance constructor first checks the flag set by the static
 * constructor. Constructors that create or wrap a native object also clear the managed event
 * field, and every constructor builds the user-data callback table. Light-change listeners live in
 * two places: the LightChanged delegate field, and a table of callbacks paired with user data.
 * InvokeLightChangedCallback walks only that table.
 */
namespace IXLAVIK.Inventor.Win
{
    public partial class SoWinDirectionalLightEditor : SoWinComponent
    {
        /// <summary>
        /// Set only in the static constructor, so it is true before any instance constructor body
        /// runs; each instance constructor throws if it is still false.
        /// </summary>
        private static bool classInitialized;

        ///////////////////////////////////////////////////////////////
        //
        // Constructors
        //

        /// <summary>Constructor</summary>
        public SoWinDirectionalLightEditor(System.Windows.Forms.Control parent) : this(parent, null) { }

        /// <summary>Constructor</summary>
        public SoWinDirectionalLightEditor(System.Windows.Forms.Control parent, string name) : base(SoNetBase.ConstructorCommand.CREATOR)
        {
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            // The flag true is passed to CommonConstructor together with the parent control and
            // name; a null parent and null name arrive here from the shorter constructors.
            CommonConstructor(parent, name, true);
            this.InitializeManagedFields();
            // Must run before any Add/Remove/Invoke of user-data callbacks, because those methods
            // use m_lightCBWithUserData without a null check.
            ExtraConstructor();

        }

        /// <summary>Default constructor</summary>
        public SoWinDirectionalLightEditor() : this(null) { }

        /// <summary>Internal constructor for wrapping already existing unmanaged object</summary>
        protected internal unsafe SoWinDirectionalLightEditor(System.IntPtr obj, ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.CREATOR)
        {
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            // Adopts an existing native pointer instead of creating one, then performs the same
            // managed-field and table setup as the public constructors.
            SetUnmanagedHandle(new System.IntPtr((void*)obj));
            this.InitializeManagedFields();
            ExtraConstructor();
        }

        /// <summary>Constructor for CS codes, should not be used in IXLAVIK.Net code</summary>
        protected internal SoWinDirectionalLightEditor(ConstructorCommand c) : base(c)
        {
            // This path skips InitializeManagedFields and only builds the callback table.
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            ExtraConstructor();
        }

        /// <summary>Static constructor</summary>
        static SoWinDirectionalLightEditor()
        {
            // The flag is raised before the base class and module initialization run, so a
            // re-entrant instance construction triggered from them still passes the check.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // In .Net we have to ensure that our lib is initialized but
            // with this we may alter global static constructors order and
            // it could lead to undefined (bad) behavior!!!
            IXLAVIK.Inventor.InventorWinModulePrivateInitializer.CheckInit();
        }

        ///////////////////////////////////////////////////////////////
        //
        // SWIG wrappers for C++ API.
        //

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsAttached() { return Module1.eqgk((global :: SoWinDirectionalLightEditor *)UnmanagedHandle.     ToPointer()) != 0; }

        public unsafe void Detach() { Module1.eqgo((global :: SoWinDirectionalLightEditor *)UnmanagedHandle.ToPointer() ); 
        }

        public unsafe IXLAVIK.Inventor.Nodes.SoDirectionalLight GetLight() 
        { 
        System.Type 
        type = 
        typeof(IXLAVIK.Inventor.Nodes.SoDirectionalLight); 
       
       
       // The native pointer returned by eqgl and the SoDirectionalLight type are handed to clcr,
       // whose result is returned unchanged.
       return Module1.clcr((global :: SoDirectionalLight *)Module1.eqgl((global :: SoWinDirectionalLightEditor *)UnmanagedHandle.ToPointer() ), type ); 
        }

        public unsafe void SetLight(IXLAVIK.Inventor.Nodes.SoDirectionalLight newLight) 
        { 
         // Null is rejected before GetUnmanagedHandle is asked for its handle.
         if ( newLight == null ) {
          throw new System.ArgumentNullException();
        } 
        Module1.eqgp((global :: SoWinDirectionalLightEditor *)UnmanagedHandle.ToPointer(), (global :: SoDirectionalLight *)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle( newLight ).ToPointer() ); 
         // Keeps newLight reachable until the native call has returned, so its handle stays valid
         // while native code uses it.
         System.GC.KeepAlive(newLight);
        }

        public unsafe void Attach(IXLAVIK.Inventor.SoPath pathToLight) 
        
        { 
         // Unlike SetLight, there is no null check on pathToLight; KeepAlive plays the same role
         // as in SetLight.
         Module1.eqgn((global :: SoWinDirectionalLightEditor *)UnmanagedHandle.ToPointer(), (global :: SoPath *)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle( pathToLight ).ToPointer() );   System.GC.KeepAlive(pathToLight);
        
        }

        #region EditorCB, add/remove event (based on ValueCallbackList<IXLAVIK.Inventor.Nodes.SoDirectionalLight>)
        /// <exclude/>
        public delegate void EditorCB(IXLAVIK.Inventor.Nodes.SoDirectionalLight light);

        /// <exclude/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Obsolete]
        public delegate void EditorUserDataCB(IXLAVIK.Inventor.Nodes.SoDirectionalLight light, object userData);

        /// <summary>LightChanged event is called during light change.</summary>
        [System.Obsolete("Use LightChanged event instead.", false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public event EditorCB editorCB
        {
            // The obsolete event forwards to LightChanged, so both names share one delegate list.
            add { LightChanged += value; }
            remove { LightChanged -= value; }
        }
        /// <exclude/>
        [System.Obsolete("Use LightChanged event instead.", false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void AddLightChangedCallback(EditorUserDataCB cb, System.Object userData)
        {
            IXLAVIK.Inventor.Win.SoWinDirectionalLightEditor.LightChangedUserDataCBData newcb =
                        new IXLAVIK.Inventor.Win.SoWinDirectionalLightEditor.LightChangedUserDataCBData();
            newcb.cb = cb;
            newcb.userData = userData;
            // Keyed by the delegate itself. Adding an equal delegate twice makes Hashtable.Add
            // throw ArgumentException.
            m_lightCBWithUserData.Add(cb, newcb);
        }

        /// <exclude/>
        [System.Obsolete("Use LightChanged event instead.", false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void AddLightChangedCallback(EditorCB cb)
        {
            // This overload joins the LightChanged delegate, not the table, so
            // InvokeLightChangedCallback does not reach it.
            LightChanged += cb;
        }

        /// <exclude/>
        [System.Obsolete("Use LightChanged event instead.", false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void RemoveLightChangedCallback(EditorUserDataCB cb)
        {
            // Removing a callback that was never added leaves the table unchanged and does not
            // throw.
            m_lightCBWithUserData.Remove(cb);
        }

        /// <exclude/>
        [System.Obsolete("Use LightChanged event instead.", false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void RemoveLightChangedCallback(EditorCB cb)
        {
            LightChanged -= cb;
        }
        /// <exclude/>
        protected class LightChangedUserDataCBData
        {
            public EditorUserDataCB cb;
            public object userData;
        }
        /// <exclude/>
        protected System.Collections.Hashtable m_lightCBWithUserData;
        /// <exclude/>
        internal EditorCB lightChanged;
        /// <summary>LightChanged event is called during light change.</summary>
        public event EditorCB LightChanged
        {
            add { lightChanged += value; }
            remove { lightChanged -= value; }
        }

        /// <exclude/>
        internal void InvokeLightChangedCallback(IXLAVIK.Inventor.Nodes.SoDirectionalLight light)
        {
            // Hashtable enumeration order is unspecified. A callback that adds or removes entries
            // during this loop makes MoveNext throw InvalidOperationException.
            System.Collections.IEnumerator enumerator = m_lightCBWithUserData.Values.GetEnumerator();
            while (enumerator.MoveNext())
            {
                LightChangedUserDataCBData cb = (LightChangedUserDataCBData)enumerator.Current;
                // Each callback receives the userData it was registered with.
                cb.cb(light, cb.userData);
            }
        }
        #endregion
        #region Additional constructor code
        void ExtraConstructor()
        {
            // Each instance gets its own table, so callbacks are never shared between editors.
            m_lightCBWithUserData=new System.Collections.Hashtable();
            }
        /// <summary>
        /// This hides, rather than overrides, the base method, so constructor calls here resolve to
        /// it. It clears the event field before the base fields are initialized.
        /// </summary>
        protected void InitializeManagedFields()
        {
            /* Initialize the whole EditorCB */
            lightChanged = null;
            base.InitializeManagedFields();
        }
        #endregion
    }
}
