/*
 * Wraps a native path through node kits. The path can be extended by a single kit or by another
 * path, cut back with Pop and Truncate, searched with ContainsNode and FindFork, and read node by
 * node. Each method hands its own native handle, and that of any argument, to a Module1 routine,
 * then keeps the wrapper alive until the call returns. Node lookups return null when the native
 * side gives a null pointer, and otherwise wrap the result as an SoNode through Module1.bnyk.
 */
namespace IXLAVIK.Inventor {
using System;

using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SbLinear;

    public class SoNodeKitPath : SoPath {
        protected internal SoNodeKitPath(SoNetBase.ConstructorCommand c)
         : base(c) {
        }
        
        /// <summary>
        /// Adopts a native pointer; failure while setting the handle or in InitializeManagedFields
        /// leaves the flag false, so the finally block disposes the wrapper.
        /// </summary>
        protected internal unsafe SoNodeKitPath(System.IntPtr obj, SoNetBase.ConstructorCommand c)
         : base(SoNetBase.ConstructorCommand.Constructed) {
            bool shouldDisposeOnError = false;
            try {
                {
                    void* _obj = obj.ToPointer();
                    System.IntPtr _m = new System.IntPtr(_obj);
                    this.SetUnmanagedHandle(_m, true);
                }
                this.InitializeManagedFields();
                shouldDisposeOnError = true;
            }
            finally {
                if ((!shouldDisposeOnError)) {
                    this.Dispose(true);
                }
            }
        }
        
        public unsafe System.Boolean ContainsNode(SoBaseKit node) {
            System.IntPtr a = SoNetBase.GetUnmanagedHandle(node);
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            // Any nonzero native result reads as true.
            var _y = Module1.cztr(( global::SoNodeKitPath*)_r.ToPointer(), ( global::SoBaseKit*)a.ToPointer());
            bool b = (0 != _y);
            
            System.GC.KeepAlive(node);
            System.GC.KeepAlive(this);
            return b;
        }
        
        /// <summary>
        /// Both Append overloads call Module1.cztq, and C# overload resolution picks the native
        /// overload by pointer type: a kit pointer here, a path pointer below.
        /// </summary>
        public unsafe void Append(SoBaseKit childKit) {
            System.IntPtr a = SoNetBase.GetUnmanagedHandle(childKit);
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.cztq(( global::SoNodeKitPath*)_r.ToPointer(), ( global::SoBaseKit*)a.ToPointer());
            
            System.GC.KeepAlive(childKit);
            System.GC.KeepAlive(this);
        }
        
        public unsafe void Append(SoNodeKitPath fromPath) {
            System.IntPtr a = SoNetBase.GetUnmanagedHandle(fromPath);
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.cztq(( global::SoNodeKitPath*)_r.ToPointer(), ( global::SoNodeKitPath*)a.ToPointer());
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The index is passed through with no range check on the managed side.
        /// </summary>
        public unsafe void Truncate(System.Int32 start) {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.czto(( global::SoNodeKitPath*)_r.ToPointer(), start);
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// The native integer is returned as is and is not interpreted or checked here.
        /// </summary>
        public unsafe System.Int32 FindFork(SoNodeKitPath path) {
            System.IntPtr a = SoNetBase.GetUnmanagedHandle(path);
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.czts(( global::SoNodeKitPath*)_r.ToPointer(), ( global::SoNodeKitPath*)a.ToPointer());
            
            
            System.GC.KeepAlive(this);
            return _y;
        }
        
        /// <summary>
        /// The index is passed as given; a null native node comes back as null instead of a
        /// wrapper.
        /// </summary>
        public unsafe Nodes.SoNode GetNode(System.Int32 i) {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.cztm(( global::SoNodeKitPath*)_r.ToPointer(), i);
            if ((_y == null)) {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase _a = Module1.bnyk(_y, typeof(Nodes.SoNode));
            
            System.GC.KeepAlive(this);
            return ((Nodes.SoNode)(_a));
        }
        
        public unsafe Nodes.SoNode GetTail() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.cztl(( global::SoNodeKitPath*)_r.ToPointer());
            if ((_y == null)) {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase _a = Module1.bnyk(_y, typeof(Nodes.SoNode));
            
            System.GC.KeepAlive(this);
            return ((Nodes.SoNode)(_a));
        }
        
        /// <summary>
        /// Same null handling and SoNode wrapping as GetNode, through Module1.cztn.
        /// </summary>
        public unsafe Nodes.SoNode GetNodeFromTail(System.Int32 i) {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.cztn(( global::SoNodeKitPath*)_r.ToPointer(), i);
            if ((_y == null)) {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase _a = Module1.bnyk(_y, typeof(Nodes.SoNode));
            
            System.GC.KeepAlive(this);
            return ((Nodes.SoNode)(_a));
        }
        
        public unsafe void Pop() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            Module1.cztp(( global::SoNodeKitPath*)_r.ToPointer());
            
            System.GC.KeepAlive(this);
        }
        
        /// <summary>
        /// Returns the native count unchanged, with no caching on the managed side.
        /// </summary>
        public unsafe System.Int32 GetLength() {
            System.IntPtr _r;
            _r = base.UnmanagedHandle;
            var _y = Module1.cztk(( global::SoNodeKitPath*)_r.ToPointer());
            
            
            System.GC.KeepAlive(this);
            return _y;
        }
    }
}
