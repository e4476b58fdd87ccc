namespace IXLAVIK.Inventor.Win
{
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
    public partial class SoWinMaterialEditor : SoWinComponent
    {
        /// <summary>
        /// Set only by the static constructor and checked by each instance constructor.
        /// </summary>
        private static bool classInitialized;
        /// <exclude/>
        public delegate void EditorCB(IXLAVIK.Inventor.Nodes.SoMaterial mtl);
        /// <exclude/>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete]
        public delegate void EditorUserDataCB(IXLAVIK.Inventor.Nodes.SoMaterial material, Object userData);

        /// <summary>MaterialChanged event is called during material change.</summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use MaterialChanged event instead.", false)]
        public event EditorCB editorCB
        {
            // The obsolete event only forwards to MaterialChanged, so both names share one list.
            add { MaterialChanged += value; }
            remove { MaterialChanged -= value; }
        }

        /// <exclude/>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use MaterialChanged event instead.", false)]
        public void AddMaterialChangedCallback(EditorUserDataCB cb, System.Object userData)
        {
            IXLAVIK.Inventor.Win.SoWinMaterialEditor.MaterialChangedUserDataCBData newcb =
                new IXLAVIK.Inventor.Win.SoWinMaterialEditor.MaterialChangedUserDataCBData();
            newcb.cb = cb;
            newcb.userData = userData;
            // Keyed by delegate: adding the same delegate twice throws, and removing by delegate
            // also drops its user data.
            m_materialCBWithUserData.Add(cb, newcb);
        }
        /// <exclude/>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use MaterialChanged event instead.", false)]
        public void AddMaterialChangedCallback(EditorCB cb)
        {
            MaterialChanged += cb;
        }
        /// <exclude/>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use MaterialChanged event instead.", false)]
        public void RemoveMaterialChangedCallback(EditorUserDataCB cb)
        {
            // Removing an unknown delegate does nothing.
            m_materialCBWithUserData.Remove(cb);
        }
        /// <exclude/>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Obsolete("Use MaterialChanged event instead.", false)]
        public void RemoveMaterialChangedCallback(EditorCB cb)
        {
            MaterialChanged -= cb;
        }
        /// <exclude/>
        protected class MaterialChangedUserDataCBData
        {
            public EditorUserDataCB cb;
            public Object userData;
        }
        /// <exclude/>
        protected System.Collections.Hashtable m_materialCBWithUserData;
        /// <exclude/>
        internal EditorCB materialChanged;

        /// <summary>Raised when the edited material changes.</summary>
        public event EditorCB MaterialChanged
        {
            add { materialChanged += value; }
            remove { materialChanged -= value; }
        }
        /// <exclude/>
        internal void InvokeMaterialChangedCallback(IXLAVIK.Inventor.Nodes.SoMaterial material)
        {
            // Only the user-data callbacks are called, in hash-table order; changing the table
            // inside a callback makes the enumeration throw.
            System.Collections.IEnumerator enumerator = m_materialCBWithUserData.Values.GetEnumerator();
            while (enumerator.MoveNext())
            {
                MaterialChangedUserDataCBData cb = (MaterialChangedUserDataCBData)enumerator.Current;
                cb.cb(material, cb.userData);
            }
        }

        void ExtraConstructor() {
            // Every constructor path calls this, so the table is never null after construction.
            m_materialCBWithUserData = new System.Collections.Hashtable();
        }
        
        protected void InitializeManagedFields() {
         // Cleared before the base resets its own managed state.
         materialChanged = null;
         base.InitializeManagedFields();
        }

        ///////////////////////////////////////////////////////////////
        //
        // Constructors
        //

        /// <summary>Constructor</summary>
        public SoWinMaterialEditor(Control parent, string name) : base(SoNetBase.ConstructorCommand.CREATOR)
        {
            // Each public constructor creates the native editor first, then initializes managed
            // fields that may use its handle.
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            CommonConstructor(parent, name, true);
            this.InitializeManagedFields();
            ExtraConstructor();
        }


        /// <summary>Constructor</summary>
        public SoWinMaterialEditor(Control parent) : base(SoNetBase.ConstructorCommand.CREATOR)
        {
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            CommonConstructor(parent, null, true);
            this.InitializeManagedFields();
            ExtraConstructor();
        }

        /// <summary>Default constructor</summary>
        public SoWinMaterialEditor() : base(SoNetBase.ConstructorCommand.CREATOR)
        {
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            CommonConstructor(null, null, true);
            this.InitializeManagedFields();
            ExtraConstructor();
        }


        /// <summary>Constructor for CS codes, should not be used in IXLAVIK.Net code</summary>
        protected internal SoWinMaterialEditor(ConstructorCommand c) : base(c)
        {
            // This path leaves the handle to the caller and only sets up the callback table.
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            ExtraConstructor();
        }

        /// <summary>Internal constructor for wrapping already existing unmanaged object
        ///
        /// </summary>
        protected internal unsafe SoWinMaterialEditor(System.IntPtr obj, ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.CREATOR)
        {
            if (false == classInitialized) throw new System.Exception("Unexpected behavior of static constructors.");
            // Wraps an existing native editor; no new native object is created.
            SetUnmanagedHandle(new System.IntPtr((void*)obj));
            this.InitializeManagedFields();
            ExtraConstructor();
        }

        /// <summary>Static constructor</summary>
        static SoWinMaterialEditor() {
            classInitialized = true;
            // Ensures the base wrapper's static state is ready before the module check runs.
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

        public unsafe IXLAVIK.Inventor.Nodes.SoMaterial GetMaterial() 
        { 
        System.Type 
        type = 
        typeof(IXLAVIK.Inventor.Nodes.SoMaterial); 
       
       
       // The managed type is passed so the native pointer is wrapped as a SoMaterial.
       return Module1.clcw((global :: SoMaterial *)Module1.eqjr((global :: SoWinMaterialEditor *)UnmanagedHandle.ToPointer()),type ); 
        }

        /// <summary>Returns whether the editor is attached to a VRML material.
        ///
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAttachedVRML()
        { return Module1.eqjs((global :: SoWinMaterialEditor *)UnmanagedHandle. ToPointer ( )) != 0; }

        /// <summary>Attaches the material editor panel in VRML mode to a SoVRMLMaterial node.
        ///
        /// </summary>
        public unsafe void Attach(IXLAVIK.Inventor.VRMLnodes.SoVRMLMaterial material)
        
        {         Module1.eqju((global :: SoWinMaterialEditor *)UnmanagedHandle.ToPointer(), (global :: SoVRMLMaterial *)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle( material ).ToPointer() );   System.GC.KeepAlive(material);
        
        }

        /// <summary>Attaches the material editor panel to a SoMaterial of a scene graph.
        ///
        /// </summary>
        public unsafe void Attach(IXLAVIK.Inventor.Nodes.SoMaterial material, int index)
        
        {         Module1.eqju((global :: SoWinMaterialEditor *)UnmanagedHandle.ToPointer(), (global :: SoMaterial *)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle( material ).ToPointer() , index);   System.GC.KeepAlive(material);
        
        }

        /// <exclude/>
        public void Attach(IXLAVIK.Inventor.Nodes.SoMaterial material) { Attach(material, 0); }

        /// <summary>Determines if a change to the material is propagated to all attached materials continuously or after the user accepts the ok 
        ///	button.
        /// </summary>
        public unsafe void SetUpdateFrequency(UpdateFrequencies freq)
        { Module1.eqjw((global :: SoWinMaterialEditor *)UnmanagedHandle.ToPointer(), (global :: SoWinMaterialEditor.UpdateFrequency)freq); }

        /// <summary>Set the material properties. This will also detach the editor from any material node.
        ///
        /// </summary>
        public unsafe void SetMaterial(IXLAVIK.Inventor.Nodes.SoMaterial mtl)
        
        {         if ( mtl == null ) {
          // Rejected here because a null wrapper would reach native code as a null pointer.
          throw new System.ArgumentNullException();
        }
                  Module1.eqjx((global :: SoWinMaterialEditor *)UnmanagedHandle.ToPointer(), (global :: SoMaterial *)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle( mtl ).ToPointer() );   
        
        }

        /// <summary>Handle VRML nodes with this one. Check the Attach(SoVRMLMaterial*) and how SetUpdateFrequency works.
        ///
        /// </summary>
        public unsafe void SetMaterial(IXLAVIK.Inventor.VRMLnodes.SoVRMLMaterial mtl)
        
        {         if ( mtl == null ) {
          throw new System.ArgumentNullException();
        }
                  Module1.eqjx((global :: SoWinMaterialEditor *)UnmanagedHandle.ToPointer(), (global :: SoVRMLMaterial *)IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle( mtl ).ToPointer() );   
        
        }

        /// <exclude/>
        public unsafe new UpdateFrequencies GetUpdateFrequency() { return (UpdateFrequencies)Module1.eqjq((global :: SoWinMaterialEditor *)UnmanagedHandle.ToPointer()); }
        /// <summary>
        /// The native value is nonzero for true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAttached()
        { return Module1.eqjp((global :: SoWinMaterialEditor *)UnmanagedHandle. ToPointer ( )) != 0; }

        /// <summary>Detaches the material editor panel from the material it is attached to.
        ///
        /// </summary>
        public unsafe void Detach() { Module1.eqjv((global :: SoWinMaterialEditor *)UnmanagedHandle.ToPointer()); }
    }
}
