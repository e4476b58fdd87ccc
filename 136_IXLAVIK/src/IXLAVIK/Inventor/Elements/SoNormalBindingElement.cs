/*
 * Exposes a native normal-binding element whose Bindings values range over overall, per part, per
 * face and per vertex, each plain or indexed. Get, GetDefault, both Set overloads and
 * GetClassStackIndex are static, and the first four work with an SoState. The new modifier makes
 * them hide the like-named members of SoInt32Element. A static constructor marks the class as
 * initialized, makes sure SoNetBase is set up, then runs the native class setup. Every member
 * checks that mark first and throws if it is missing.
 */
namespace IXLAVIK.Inventor.Elements {
using System;
using System.ComponentModel;

using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

    public class SoNormalBindingElement : SoInt32Element {
        /// <summary>
        /// Values are cast to the native binding type by number. DEFAULT shares 8 with
        /// PER_VERTEX_INDEXED, and NONE shares 2 with OVERALL, so each pair compares equal and
        /// cannot be told apart after a cast.
        /// </summary>
        public enum Bindings {
            OVERALL = 2, 
            PER_PART = 3, 
            PER_PART_INDEXED = 4, 
            PER_FACE = 5, 
            PER_FACE_INDEXED = 6, 
            PER_VERTEX = 7, 
            PER_VERTEX_INDEXED = 8, 
            DEFAULT = 8, 
            NONE = 2,
        }
        private static bool classInitialized;
        private static void NativeDerivedClassInit() {
            if ((!SoNormalBindingElement.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.cfai();
        }
        protected internal unsafe SoNormalBindingElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
         : base(SoNetBase.ConstructorCommand.Constructed) {
            if ((!SoNormalBindingElement.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                void* _obj = obj.ToPointer();
                System.IntPtr _m = new System.IntPtr(_obj);
                this.SetUnmanagedHandle(_m);
            }
            this.InitializeManagedFields();
        }
        protected internal SoNormalBindingElement(SoNetBase.ConstructorCommand c)
         : base(c) {
            if ((!SoNormalBindingElement.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
        }
        /// <summary>
        /// The flag is set before anything else so that NativeDerivedClassInit, called last, passes
        /// its own check; the empty finally block adds no cleanup.
        /// </summary>
        static SoNormalBindingElement() {
            try {
                classInitialized = true;
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
                NativeDerivedClassInit();
            }
            finally {
            }
        }
        
        public static unsafe new SoNormalBindingElement.Bindings Get(SoState state) {
            if ((!SoNormalBindingElement.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            System.IntPtr a = SoNetBase.GetUnmanagedHandle(state);
            var _y = Module1.czvs(( global::SoState*)a.ToPointer());
            SoNormalBindingElement.Bindings b = ((SoNormalBindingElement.Bindings)(_y));
            
            System.GC.KeepAlive(state);
            return b;
        }
        
        public static new SoNormalBindingElement.Bindings GetDefault() {
            if ((!SoNormalBindingElement.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            var _y = Module1.czvt();
            
            
            
            return ((SoNormalBindingElement.Bindings)(_y));
        }
        
        public static unsafe new void Set(SoState state, SoNormalBindingElement.Bindings binding) {
            if ((!SoNormalBindingElement.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            System.IntPtr _r;
            _r = SoNetBase.GetUnmanagedHandle(state);
            // The managed enum goes to the native routine by value, with no range check here.
            Module1.czvr(( global::SoState*)_r.ToPointer(), ( global::SoNormalBindingElement.Binding)binding);
            
            System.GC.KeepAlive(state);
        }
        
        /// <summary>
        /// Overload that also hands the node's pointer to the same native routine, so both the
        /// state and the node are kept alive until the call returns.
        /// </summary>
        public static unsafe void Set(SoState state, SoNode node, SoNormalBindingElement.Bindings binding) {
            if ((!SoNormalBindingElement.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            System.IntPtr _r;
            System.IntPtr a = SoNetBase.GetUnmanagedHandle(state);
            _r = SoNetBase.GetUnmanagedHandle(node);
            Module1.czvr(( global::SoState*)a.ToPointer(), ( global::SoNode*)_r.ToPointer(), ( global::SoNormalBindingElement.Binding)binding);
            
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(node);
        }
        
        /// <summary>
        /// Marked obsolete and hidden from editor completion lists; it still returns the native
        /// value unchanged.
        /// </summary>
        [System.Obsolete("")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static new System.Int32 GetClassStackIndex() {
            if ((!SoNormalBindingElement.classInitialized)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            var _y = Module1.czvv();
            
            
            
            return _y;
        }
    }
}
