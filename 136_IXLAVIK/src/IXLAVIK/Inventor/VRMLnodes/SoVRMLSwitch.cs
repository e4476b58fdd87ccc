namespace IXLAVIK.Inventor.VRMLnodes {
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using System;
using System.ComponentModel;
    /// <summary>
    /// Switch node.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This node controls which of its choices is traversed.
    /// SoVRMLSwitch traverses at most one choice under the switch,
    /// the choice indicated by the value in the whichChoice field. 
    /// Any other choices below the SoVRMLSwitch are ignored.
    /// </para>
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public partial class SoVRMLSwitch : SoVRMLParent {
        /// <summary>
        /// The choice and whichChoice fields back the properties and are bound when the managed
        /// fields are initialized.
        /// </summary>
        private static bool classInitialized;
        private SoSFInt32 m_whichChoice;
        private SoMFNode m_choice;
        /// <summary>
        /// Choice.
        /// </summary>
        public SoMFNode choice {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_choice;
            }
        }
        /// <summary>
        /// Index of node to traverse.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Default value: ignore this node.
        /// </para>
        /// </remarks>
        public SoSFInt32 whichChoice {
            get {
                if (HasDispose){
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_whichChoice;
            }
        }
        /// <summary>
        /// Valid only after the static constructor has set classInitialized; otherwise it throws
        /// before the native class registration.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.dzji();
        }
        /// <summary>
        ///  Standard constructor.
        /// WARNING: it is reserved for managed internal purpose, normaly user shouldn't use it.
        /// </summary>
        protected internal SoVRMLSwitch(SoNetBase.ConstructorCommand c) : 
                base(c) {
            // A failed initialization check disposes the wrapper in finally, so no half-built
            // switch survives construction.
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                constructorSucceeded = true;
            }
            finally {
                if ((constructorSucceeded == false)){
                    Dispose(true);
                }
            }
        }
        /// <summary>
        /// Internal constructor, used to link this managed object to its native peer.
        /// WARNING: it is reserved for internal purpose, normaly user shouldn't use it.
        /// </summary>
        protected internal SoVRMLSwitch(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(ConstructorCommand.Disable) {
            bool constructorSucceeded = false;
            try {
                if (!classInitialized){
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                unsafe {global::SoVRMLSwitch* tmpObj = ((global::SoVRMLSwitch*)(obj.ToPointer()));
                // Setting the handle before InitializeManagedFields lets the field wrappers bind
                // to this native node.
                this.SetUnmanagedHandle(new System.IntPtr(tmpObj), true);
                this.InitializeManagedFields();
                }
                constructorSucceeded = true;
            }
            finally {
                if ((constructorSucceeded == false)){
                    Dispose(true);
                }
            }
        }
        /// <summary>
        /// This method returns the specified choice for this node.
        /// </summary>
        /// <param name="index">Index of choice to access.</param>
        /// <returns>Specified choice.</returns>
        /// <remarks>
        /// <para>This method returns null if there is no such choice.</para>
        /// </remarks>
        public unsafe SoNode GetChoice(int index) {
            global::SoNode* tmpResult;
            System.IntPtr tmpthis = base.UnmanagedHandle;
            tmpResult = Module1.eppw(((global::SoVRMLSwitch*)(tmpthis.ToPointer())), index);
            // A null result means no choice exists at that index, and it is returned as null
            // instead of a wrapper.
            if ((tmpResult == null)) {
                return null;
            }
            // The result is typed as SoNode; callers downcast it to the concrete node type as
            // needed.
            SoNode retVal = ((SoNode)(Runtime.GetManagedObjectFromUnmanaged(((System.IntPtr)(tmpResult)), typeof(SoNode))));
            return retVal;
        }
        /// <summary>
        /// This method inserts a specified node at the specified index.
        /// </summary>
        /// <param name="choice1">Node to insert.</param>
        /// <param name="newLevelIndex">Index for insert.</param>
        public unsafe void InsertChoice(SoNode choice1, int newLevelIndex) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpchoice1 = SoNetBase.GetUnmanagedHandle(choice1);
            Module1.eppv(((global::SoVRMLSwitch*)(tmpthis.ToPointer())), ((global::SoNode*)(tmpchoice1.ToPointer())), newLevelIndex);
            // Keeps choice1 alive until the native insert returns, so its finalizer cannot run
            // during the call.
            GC.KeepAlive(choice1);
        }
        /// <summary>
        /// This method adds a specified node as a choice.
        /// </summary>
        /// <param name="choice1">Node to add.</param>
        public unsafe void AddChoice(SoNode choice1) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpchoice1 = SoNetBase.GetUnmanagedHandle(choice1);
            Module1.eppu(((global::SoVRMLSwitch*)(tmpthis.ToPointer())), ((global::SoNode*)(tmpchoice1.ToPointer())));
            GC.KeepAlive(choice1);
        }
        /// <summary>
        /// This method returns the index of the first instance of a matching node.
        /// </summary>
        /// <param name="choice1">Matching node.</param>
        /// <returns>Index.</returns>
        public unsafe int FindChoice(SoNode choice1) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpchoice1 = SoNetBase.GetUnmanagedHandle(choice1);
            // The index comes straight from the native call, with no managed mapping for a node
            // that is not found.
            int retValue = Module1.eppx(((global::SoVRMLSwitch*)(tmpthis.ToPointer())), ((global::SoNode*)(tmpchoice1.ToPointer())));
            GC.KeepAlive(choice1);
            return retValue;
        }
        /// <summary>
        /// The flag is set before NativeDerivedClassInit, which checks it, and SoNetBase's static
        /// constructor is run first.
        /// </summary>
        static SoVRMLSwitch() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        /// <summary>
        /// This method removes the specified choice.
        /// </summary>
        /// <param name="index">Index of node to remove.</param>
        public unsafe void RemoveChoice(int index) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            // The index goes to the native removal unchanged; range handling is left to the native
            // side.
            Module1.eppp(((global::SoVRMLSwitch*)(tmpthis.ToPointer())), index);
        }
        /// <summary>
        /// This method removes the first node that matches the specified node.
        /// </summary>
        /// <param name="choice1">Node to remove.</param>
        public unsafe void RemoveChoice(SoNode choice1) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpchoice1 = SoNetBase.GetUnmanagedHandle(choice1);
            // Shares its native entry point with the int overload; the node-pointer argument
            // selects the variant that matches by node.
            Module1.eppp(((global::SoVRMLSwitch*)(tmpthis.ToPointer())), ((global::SoNode*)(tmpchoice1.ToPointer())));
            GC.KeepAlive(choice1);
        }
        /// <summary>
        /// This method returns the number of choices.
        /// </summary>
        /// <returns>Number of choices.</returns>
        public unsafe int GetNumChoices() {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            int retValue = Module1.eppy(((global::SoVRMLSwitch*)(tmpthis.ToPointer())));
            return retValue;
        }
        /// <summary>
        /// This method substitutes the specified node for the node choice at the specified index.
        /// </summary>
        /// <param name="index">Desired index.</param>
        /// <param name="newChoice">Node to replace previous choice.</param>
        public unsafe void ReplaceChoice(int index, SoNode newChoice) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpnewChoice = SoNetBase.GetUnmanagedHandle(newChoice);
            Module1.eppq(((global::SoVRMLSwitch*)(tmpthis.ToPointer())), index, ((global::SoNode*)(tmpnewChoice.ToPointer())));
            GC.KeepAlive(newChoice);
        }
        /// <summary>
        /// This method replaces the first instance of a specified node.
        /// </summary>
        /// <param name="oldChoice">Node to replace.</param>
        /// <param name="newChoice">Node to substitute.</param>
        public unsafe void ReplaceChoice(SoNode oldChoice, SoNode newChoice) {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            System.IntPtr tmpoldChoice = SoNetBase.GetUnmanagedHandle(oldChoice);
            System.IntPtr tmpnewChoice = SoNetBase.GetUnmanagedHandle(newChoice);
            Module1.eppq(((global::SoVRMLSwitch*)(tmpthis.ToPointer())), ((global::SoNode*)(tmpoldChoice.ToPointer())), ((global::SoNode*)(tmpnewChoice.ToPointer())));
            // Both arguments are kept alive until the native replacement has finished.
            GC.KeepAlive(oldChoice);
            GC.KeepAlive(newChoice);
        }
        /// <summary>
        /// This method removes all choices from this node.
        /// </summary>
        public unsafe void RemoveAllChoices() {
            System.IntPtr tmpthis = base.UnmanagedHandle;
            Module1.eppz(((global::SoVRMLSwitch*)(tmpthis.ToPointer())));
        }
    }
}
