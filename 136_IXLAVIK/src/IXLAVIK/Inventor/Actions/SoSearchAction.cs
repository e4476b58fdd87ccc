/*
 * Wraps a native SoSearchAction so managed code can set search criteria and read back what was
 * found. Each instance method casts the stored unmanaged handle to a native pointer, makes one
 * Module1 call, and then calls GC.KeepAlive. Native pointers that come back are turned into
 * managed wrappers, or into null. The static constructor has to set its flag and finish native
 * class setup before any constructor or setup call will run without throwing.
 */
namespace IXLAVIK.Inventor.Actions
{
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Nodes;

    unsafe public partial class SoSearchAction : SoAction
    {

        /// <summary>
        /// Set first by the static constructor; the instance constructors and
        /// NativeDerivedClassInit throw while it is still false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Called only from the static constructor, after classInitialized is already true;
        /// otherwise it throws before the native class setup call.
        /// </summary>
        static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            Module1.ckcb();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        protected internal unsafe SoSearchAction(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Custom)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            // The given pointer becomes this wrapper's handle; the base received
            // ConstructorCommand.Custom, and the c argument is not used here.
            SetUnmanagedHandle(new IntPtr((global::SoSearchAction*)obj.ToPointer()));
            InitializeManagedFields();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        protected internal SoSearchAction(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// Creates a native object by class name and hands its pointer to the handle-taking
        /// constructor.
        /// </summary>
        public unsafe SoSearchAction() : this(new IntPtr(global::Module1.NewNativeObject("SoSearchAction")), ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Sets the type to search for; derivedIsOk also accepts the types derived from it.
        /// </summary>
        public unsafe void SetType(Type t, [MarshalAs(UnmanagedType.U1)] Boolean derivedIsOk)
        {
            // The bool is sent to the native call as 1 or 0.
            global::Module1.SoSearchAction_setType((global::SoSearchAction*)UnmanagedHandle.ToPointer(), t, derivedIsOk ? 1 : 0);
            // Keeps this wrapper reachable until the native call has returned, so the collector
            // cannot treat it as dead while its pointer is in use; every native call in the class
            // is followed the same way.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Sets the name to search for.
        /// </summary>
        public unsafe void SetName(string name)
        {
            global::Module1.SoSearchAction_setName((global::SoSearchAction*)UnmanagedHandle.ToPointer(), name);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns (pointer to) path to found node. 
        /// </summary>
        public unsafe SoPath GetPath()
        {
            global::SoPath* n = global::Module1.dbpw((global::SoSearchAction*)UnmanagedHandle.ToPointer());
            // A null native result returns null without creating a wrapper; KeepAlive is still
            // called on this branch.
            if (n == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            // The native pointer and the target type go to Module1.bogk, whose SoNetBase result is
            // cast to SoPath below.
            IXLAVIK.Inventor.SoNetBase result = Module1.bogk(n, typeof(IXLAVIK.Inventor.SoPath));
            GC.KeepAlive(this);
            return (SoPath)result;
        }
        /// <summary>
        /// Returns all paths to found node. 
        /// </summary>
        public unsafe SoPathList GetPaths()
        {
            // A new SoPathList is built on every call and filled by CopyFrom from what dbpx
            // returns.
            SoPathList res = new SoPathList();
            res.CopyFrom(global::Module1.dbpx((global::SoSearchAction*)UnmanagedHandle.ToPointer()));
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Sets the type to search for; 
        /// </summary>
        public void SetType(Type t)
        {
            // Callers needing an exact type match must use the two-argument overload with false.
            SetType(t, true);
        }
        /// <summary>
        /// Class Initializer
        /// </summary>
        static SoSearchAction()
        {
            // Set before the calls below, so NativeDerivedClassInit and any instance created while
            // this constructor is still running pass their checks.
            classInitialized = true;
            // Forces SoNetBase's static constructor to run before the native class setup.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unsafe void AddPath(SoPath path)
        {
            // Both wrappers are kept alive afterwards, because both native handles are used by
            // this call.
            global::Module1.dbqi((global::SoSearchAction*)UnmanagedHandle.ToPointer(), (global::SoPath*)SoNetBase.GetUnmanagedHandle(path).ToPointer());
            GC.KeepAlive(path);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public unsafe Boolean IsFound()
        {
            // The native result is an integer; any nonzero value counts as found.
            bool result = (global::Module1.dbpy((global::SoSearchAction*)UnmanagedHandle.ToPointer()) != 0);
            GC.KeepAlive(this);
            return result;
        }
        public unsafe Int32 GetFind()
        {
            Int32 res = global::Module1.dbpo((global::SoSearchAction*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return res;
        }
        /// <summary>
        /// what is a plain Int32 rather than LookFors, and GetFind also returns a plain Int32.
        /// </summary>
        public unsafe void SetFind(Int32 what)
        {
            global::Module1.dbpn((global::SoSearchAction*)UnmanagedHandle.ToPointer(), what);
            GC.KeepAlive(this);
        }
        public unsafe void SetNode(IXLAVIK.Inventor.Nodes.SoNode n)
        {
            global::Module1.dbqe((global::SoSearchAction*)UnmanagedHandle.ToPointer(), (global::SoNode*)SoNetBase.GetUnmanagedHandle(n).ToPointer());
            GC.KeepAlive(n);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns (pointer to) found node. 
        /// </summary>
        public unsafe IXLAVIK.Inventor.Nodes.SoNode GetNode()
        {
            global::SoNode* n = global::Module1.dbpp((global::SoSearchAction*)UnmanagedHandle.ToPointer());
            if (n == null)
            {
                GC.KeepAlive(this);
                return null;
            }
            // The cast below throws InvalidCastException if the object from Module1.bnyk is not an
            // SoNode.
            IXLAVIK.Inventor.SoNetBase result = Module1.bnyk(n, typeof(IXLAVIK.Inventor.Nodes.SoNode));
            GC.KeepAlive(this);
            return (SoNode)result;
        }
        /// <summary>
        /// Sets the behavior when more than one node is found. 
        /// </summary>
        public unsafe void SetInterest(Interests i)
        {
            // The cast is by numeric value, so the Interests members must match the native
            // Interest values: FIRST 0, LAST 1, ALL 2.
            global::Module1.dbpt((global::SoSearchAction*)UnmanagedHandle.ToPointer(), (global::SoSearchAction.Interest)i);
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Returns the behavior when more than one node is found. 
        /// </summary>
        public unsafe Interests GetInterest()
        {
            var res = (Interests)global::Module1.dbps((global::SoSearchAction*)UnmanagedHandle.ToPointer());
            GC.KeepAlive(this);
            return res;
        }
        public unsafe void SetSearchingAll([MarshalAs(UnmanagedType.U1)] Boolean flag)
        {
            Int32 tmp_flag = (flag ? 1 : 0);
            global::Module1.dbpv((global::SoSearchAction*)UnmanagedHandle.ToPointer(), tmp_flag);
            GC.KeepAlive(this);
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe Boolean IsSearchingAll()
        {
            bool res = (global::Module1.dbpu((global::SoSearchAction*)UnmanagedHandle.ToPointer()) != 0);
            GC.KeepAlive(this);
            return res;
        }
        /// <summary>
        /// Member order sets the values FIRST = 0, LAST = 1, ALL = 2; reordering changes what
        /// SetInterest sends.
        /// </summary>
        public enum Interests
        {
            FIRST,
            LAST,
            ALL,
        }
        /// <summary>
        /// Each member is a distinct bit, so they can be OR-ed: (int)(LookFors.TYPE |
        /// LookFors.NAME) is 6.
        /// </summary>
        public enum LookFors
        {
            NODE = 1,
            TYPE = 2,
            NAME = 4,
        }

        public unsafe string GetName()
        {
            // The result of dbpr passes through ctbb into the string constructor, so each call
            // returns a new managed string.
            var res = 
                new string(Module1.ctbb(
                    Module1.dbpr(
                    (global::SoSearchAction*)UnmanagedHandle.ToPointer()
                    )
                ));
            GC.KeepAlive(this);
            return res;
        }
    }
}
