namespace IXLAVIK.Inventor.Elements
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Misc;
    
    
    /// <summary>
    /// Managed wrapper for the element that holds the current tangent binding on the traversal
    /// state. Every public entry point checks classInitialized first, so no native call runs before
    /// the static constructor has registered the native class.
    /// </summary>
    public  class SoTangentBindingElement : IXLAVIK.Inventor.Elements.SoInt32Element {
        
        /// <summary>
        /// Binding types for tangent coordinates.
        /// </summary>
        public enum Bindings {
            /// <summary>
            /// OVERALL is the value GetDefault is documented to return. The numbering starts at 2,
            /// and each value is cast straight to the native Binding enum, so the numbers must stay
            /// equal to the native ones.
            /// </summary>
            OVERALL = unchecked((int)(2)),
            /// <summary>
            /// The following value for binding specifies different
            /// tangent coordinates for each part of the object.
            /// </summary>
            PER_PART = unchecked((int)(3)),
            /// <summary>
            /// The following value for binding specifies different
            /// tangent coordinates for each part of the object,
            /// but uses the indexed tangent coordinates.
            /// </summary>
            PER_PART_INDEXED = unchecked((int)(4)),
            /// <summary>
            /// The following value for binding specifies different
            /// tangent coordinates for each face of the object.
            /// </summary>
            PER_FACE = unchecked((int)(5)),
            /// <summary>
            /// The following value for binding specifies different
            /// tangent coordinates for each face of the object,
            /// but uses the indexed tangent coordinates.
            /// </summary>
            PER_FACE_INDEXED = unchecked((int)(6)),
            /// <summary>
            /// The following value for binding specifies different
            /// tangent coordinates for each vertex of the object.
            /// </summary>
            PER_VERTEX = unchecked((int)(7)),
            /// <summary>
            /// The following value for binding specifies different
            /// tangent coordinates for each vertex of the object,
            /// but uses the indexed tangent coordinates.
            /// </summary>
            PER_VERTEX_INDEXED = unchecked((int)(8))
        }
        private static bool classInitialized;
        
        /// <summary>
        /// This registers the native class with the toolkit. It is only valid after
        /// classInitialized has been set, which is why the static constructor sets the flag before
        /// calling it.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if ((classInitialized == false)) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::NativeMethods.SoTangentBindingElement_InitClass();
        }
        
        /// <summary>
        /// Constructor. This function only called by native code. Managed code should use following ctor:
        /// SoTangentBindingElement(SoType classtype)
        /// </summary>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal unsafe SoTangentBindingElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Default) {
            // If this throws, the static constructor has not run or has not finished, and the
            // native type may not be registered yet.
            if ((classInitialized == false)) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The managed object wraps the native pointer it is given. This overload does not pass
            // the ownership flag that the sibling wrappers pass as true.
            global::System.IntPtr localunmanagedHandle;
            global::SoTangentBindingElement* tmpobj = ((global::SoTangentBindingElement*)(obj.ToPointer()));
            localunmanagedHandle = new global::System.IntPtr(tmpobj);
            this.SetUnmanagedHandle(localunmanagedHandle);
            this.InitializeManagedFields();
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal SoTangentBindingElement(SoNetBase.ConstructorCommand c) : 
                base(c) {
            if ((classInitialized == false)) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static SoTangentBindingElement() {
            // The flag must be set first, because NativeDerivedClassInit throws while it is still
            // false.
            classInitialized = true;
            // SoNetBase is forced to initialize before this class's native init runs, since the
            // native class setup depends on the base runtime being ready.
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Returns tangent binding from state.
        /// </summary>
        /// <remarks>
        /// This method returns the current tangent binding in the state.
        /// </remarks>
        /// <param name="state">State to poll</param>
        /// <returns>Bindings type of top element in stack</returns>
        public static unsafe SoTangentBindingElement.Bindings Get(IXLAVIK.Inventor.Misc.SoState state) {
            if ((classInitialized == false)) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The native handle is taken from the state. The state is then kept alive past the
            // native call, so the collector cannot finalize it while native code is still reading
            // it.
            global::System.IntPtr tmpstate;
            tmpstate = SoNetBase.GetUnmanagedHandle(state);
            // The native enum is cast directly to the managed one. This only works while the
            // numeric values of the two enums stay identical.
            global::SoTangentBindingElement.Binding retValue = global::NativeMethods.SoTangentBindingElement_Get(((global::SoState*)(tmpstate.ToPointer())));
            global::System.GC.KeepAlive(state);
            return ((SoTangentBindingElement.Bindings)(retValue));
        }
        
        /// <summary>
        /// Returns default tangent binding
        /// </summary>
        /// <returns>A Bindings set to OVERALL</returns>
        /// <remarks>
        /// This method returns the default tangent binding.
        /// </remarks>
        public static SoTangentBindingElement.Bindings GetDefault() {
            if ((classInitialized == false)) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The native default is cast to Bindings with no range check. A native value outside
            // the enum would still come back as an undefined Bindings value.
            return ((SoTangentBindingElement.Bindings)(global::NativeMethods.SoTangentBindingElement_GetDefault()));
        }
        
        /// <summary>
        /// Sets tangent binding in state.
        /// </summary>
        /// <param name="state">State in which to set binding value</param>
        /// <param name="binding">Binding type</param>
        /// <remarks>
        /// This method stores the specified data in the current top element
        /// </remarks>
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoTangentBindingElement.Bindings binding) {
            if ((classInitialized == false)) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // This writes into the current top element of the state. The binding integer is cast
            // unchecked to the native enum.
            global::System.IntPtr tmpstate;
            tmpstate = SoNetBase.GetUnmanagedHandle(state);
            global::NativeMethods.SoTangentBindingElement_Set(((global::SoState*)(tmpstate.ToPointer())), ((global::SoTangentBindingElement.Binding)(binding)));
            global::System.GC.KeepAlive(state);
        }
        
        /// <summary>
        /// Sets tangent binding in state, set associated node.
        /// </summary>
        /// This is a convenience method that calls setElt on the node that is
        /// passed in.
        public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode name_22806, SoTangentBindingElement.Bindings binding) {
            if ((classInitialized == false)) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // This overload also passes the node handle to native code. Both the state and the
            // node are kept alive until the native call returns.
            global::System.IntPtr tmpstate;
            global::System.IntPtr tmpname_22806;
            tmpstate = SoNetBase.GetUnmanagedHandle(state);
            tmpname_22806 = SoNetBase.GetUnmanagedHandle(name_22806);
            global::NativeMethods.SoTangentBindingElement_Set(((global::SoState*)(tmpstate.ToPointer())), ((global::SoNode*)(tmpname_22806.ToPointer())), ((global::SoTangentBindingElement.Binding)(binding)));
            global::System.GC.KeepAlive(state);
            global::System.GC.KeepAlive(name_22806);
        }
        
        /// <summary>
        /// Returns element's class stack index
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("This method is obsolete. Use GetClassTypeId() instead.")]
        public static int GetClassStackIndex() {
            if ((classInitialized == false)) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // This is kept only for callers that still use stack indices. It is hidden from the
            // editor and marked obsolete.
            return global::NativeMethods.SoTangentBindingElement_GetClassStackIndex();
        }
    }
}
