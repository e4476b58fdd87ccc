using System.CodeDom.Compiler;


using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Util;
using IXLAVIK.Inventor.Win;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
namespace IXLAVIK.Inventor.Win {
    /// <HTML><b>A Material Editor viewer component.</b>
    /// <br><table border="2" cellspacing="1" valign="top" halign="left" width="600px">
    /// <tr><td><center><table width="555px"><tr>
    /// <td align="center" width="279" height="298">
    /// <img src="../Images/html_jpgs/8Materials_PIG.jpg" alt="Material Editor"/></td>
    /// <td valign="top">
    /// <p id="descPara">
    /// <br> One of the Inventor viewer classes, the Material Editor lets you create 
    /// and modify materials. <p id="descPara">
    /// </p><p id="descPara">
    /// <br> For more information, see the 
    /// section "Using the Material Editor" in 
    /// Chapter 8, "Materials" in 
    /// <a href="../html_help/COI-02-IG-0-TO-SDK.HTML" target="TEXT">
    /// <i>The Inventor Mentor</i></a>.</table></BODY></HTML>
    /// </summary>
    public class SoWinMaterialEditor : SoWinComponent {
        /// <summary>
        /// A handle for the callback function that's called whenever the
        /// material changes.
        /// </summary>
        internal EditorCB materialChanged;

        /// <summary>
        /// Resets the managed callback handle and sets up the base fields.
        /// </summary>
        protected new void InitializeManagedFields() {
            // The callback is cleared before the base setup runs. Because this method is declared
            // with new, it runs only when called through this class.
            materialChanged = null;
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Used to set whether the SoMaterial is continuously updated or only updated
        /// once the accept button has been pressed.
        /// </summary>
        public enum UpdateFrequencies {/// <summary>
                                       /// The material changes as soon as a slider is moved.
                                       /// </summary>
            CONTINUOUS = 0,/// <summary>
                           /// The material changes only when the Accept button is pressed. Default value.
                           /// </summary>
                           AFTER_ACCEPT
        }
        /// <summary>
        /// The delegate declaration for the callback that is invoked when the
        /// material changes.
        /// </summary>
        /// <param name="mtl">The new SoMaterial settings.</param>
        public delegate void EditorCB(IXLAVIK.Inventor.Nodes.SoMaterial mtl);
        /// <summary>
        /// This constructor creates a viewer component with a parent widget, but does no  building of the window itself.
        /// </summary>
        /// <param name="parent">A Windows parent widget into which the viewer
        /// will be placed.</param>
        public SoWinMaterialEditor(System.Windows.Forms.Control parent) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            // These constructors have no dispose-on-failure guard, so an exception from
            // CommonConstructor leaves the object as it is.
            CommonConstructor(parent, null, true);
            // Call to setup managed fields
            InitializeManagedFields();
        }
        /// <summary>
        /// This constructor creates a viewer component with a parent widget and name, but does no  building of the window itself.
        /// </summary>
        ///  <param name="parent">A Windows parent widget into which the viewer
        /// will be placed.</param>
        /// <param name="name"> Name for the viewer (an object can be constructed 
        /// with a different name later)</param>
        public SoWinMaterialEditor(System.Windows.Forms.Control parent, System.String name) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            // The name is passed through unchanged; null is allowed here.
            CommonConstructor(parent, name, true);
            // Call to setup managed fields
            InitializeManagedFields();
        }
        /// <summary>
        /// This constructor creates a viewer component with no parent widget
        /// or name, and does no building of the window itself.
        /// </summary>
        public SoWinMaterialEditor() : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            // Both the parent and the name are null.
            CommonConstructor(null, null, true);
            // Call to setup managed fields
            InitializeManagedFields();
        }
        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        /// <param name="obj">Handle to a native object.</param>
        /// <param name="c">Specifies how to construct the managed object.</param>
        protected internal unsafe SoWinMaterialEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT) {
            // Handle first, then the managed fields, with no guard against failure.
            IntPtr unmanagedHandle = (IntPtr)(global::SoWinMaterialEditor*)obj.ToPointer();
            SetUnmanagedHandle(unmanagedHandle);
            // Call to setup managed fields
            InitializeManagedFields();
        }
        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        protected internal SoWinMaterialEditor(SoNetBase.ConstructorCommand c) : base(c) { }
        /// <summary>
        /// This method associates an SoMaterial node with the material editor.
        /// </summary>
        /// <param name="material">Any valid SoMaterial.</param>
        /// <param name="index">Any valid index within the SoMaterial.</param>
        public unsafe void Attach(IXLAVIK.Inventor.Nodes.SoMaterial material, System.Int32 index) {
            // A null material gives a null handle here; Attach does not throw, unlike SetMaterial.
            IntPtr arg0_h = SoNetBase.GetUnmanagedHandle(material);
            IntPtr h = base.UnmanagedHandle;
            global::NativeMethods.SoWinMaterialEditor_Attach((global::SoWinMaterialEditor*)h.ToPointer(), (global::SoMaterial*)arg0_h.ToPointer(), index);
            // Keeps the material wrapper alive until the native call returns, so its native node
            // is not released while the editor is attaching to it.
            GC.KeepAlive(material);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// This method associates an SoMaterial node, with index 0, with the material editor.
        /// </summary>
        /// <param name="material">Any valid SoMaterial.</param>
        public void Attach(IXLAVIK.Inventor.Nodes.SoMaterial material) {
            // Uses index 0, the first material in the node.
            Attach(material, 0);
        }
        /// <summary>
        /// This method returns the SoMaterial that the material editor is currently bound to.
        /// </summary>
        /// <returns>The SoMaterial that the material editor is attached to. If no editor
        /// is attached, null is returned.</returns>
        public unsafe IXLAVIK.Inventor.Nodes.SoMaterial GetMaterial() {
            IXLAVIK.Inventor.Nodes.SoMaterial retVal = null;
            IXLAVIK.Inventor.Nodes.SoMaterial _objVal;
            global::SoMaterial* _tempNativeNodePtr;
            IntPtr h = base.UnmanagedHandle;
            _tempNativeNodePtr = global::NativeMethods.SoWinMaterialEditor_GetMaterial((global::SoWinMaterialEditor*)h.ToPointer());
            // The native pointer is wrapped as a managed node here, and no null check is made
            // before wrapping.
            _objVal = (IXLAVIK.Inventor.Nodes.SoMaterial)global::NativeMethods.CreateManagedNode(_tempNativeNodePtr, typeof(IXLAVIK.Inventor.Nodes.SoMaterial));
            GC.KeepAlive(this);
            retVal = (IXLAVIK.Inventor.Nodes.SoMaterial)_objVal;
            return retVal;
        }
        /// <summary>
        /// This method tells the material editor to use a new material.
        /// </summary>
        /// <param name="mtl">Any valid SoMaterial.</param>
        public unsafe void SetMaterial(IXLAVIK.Inventor.Nodes.SoMaterial mtl) {
            // Unlike Attach, this method rejects null before touching the native side.
            if (mtl == null) {
                throw new ArgumentNullException();
            }
            IntPtr arg0_h = SoNetBase.GetUnmanagedHandle(mtl);
            IntPtr h = base.UnmanagedHandle;
            global::NativeMethods.SoWinMaterialEditor_SetMaterial((global::SoWinMaterialEditor*)h.ToPointer(), (global::SoMaterial*)arg0_h.ToPointer());
            GC.KeepAlive(this);
        }

        /// <summary>
        /// This method returns whether an SoMaterial node is currently attached
        /// to the material editor.
        /// </summary>
        /// <returns>Whether an instance is currently attached.</returns>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I1)]
        public unsafe System.Boolean IsAttached() {
            bool _objVal;
            bool retVal;
            IntPtr h = base.UnmanagedHandle;
            // Any nonzero native result counts as attached.
            _objVal = global::NativeMethods.SoWinMaterialEditor_IsAttached((global::SoWinMaterialEditor*)h.ToPointer()) != 0;
            GC.KeepAlive(this);
            retVal = (System.Boolean)_objVal;
            return retVal;
        }
        /// <summary>
        /// This method unattaches the SoMaterial from the material editor.
        /// </summary>
        public unsafe void Detach() {
            IntPtr h = base.UnmanagedHandle;
            global::NativeMethods.SoWinMaterialEditor_Detach((global::SoWinMaterialEditor*)h.ToPointer());
            GC.KeepAlive(this);
        }
        /// <summary>
        /// This method returns the material editor's current update frequency.
        /// permitted values in the UpdateFrequency domain.
        /// </summary>
        /// <returns>The current update frequency.</returns>
        public unsafe UpdateFrequencies GetUpdateFrequency() {
            int _objVal;
            UpdateFrequencies retVal;
            IntPtr h = base.UnmanagedHandle;
            // UpdateFrequencies numbers from CONTINUOUS = 0, matching the native enum by value.
            _objVal = (int)global::NativeMethods.SoWinMaterialEditor_GetUpdateFrequency((global::SoWinMaterialEditor*)h.ToPointer());
            GC.KeepAlive(this);
            retVal = (UpdateFrequencies)_objVal;
            return retVal;
        }
        /// <summary>
        /// This method sets the material editor's update frequency.
        /// </summary>
        /// <param name="freq">The new update frequency, from the UpdateFrequency domain.</param>
        public unsafe void SetUpdateFrequency(UpdateFrequencies freq) {
            IntPtr h = base.UnmanagedHandle;
            // The conversion is by numeric value, so the managed and native enums must stay in the
            // same order.
            global::NativeMethods.SoWinMaterialEditor_SetUpdateFrequency((global::SoWinMaterialEditor*)h.ToPointer(), (global::SoWinMaterialEditor.UpdateFrequency)freq);
            GC.KeepAlive(this);
        }
    }
}
