/*
 * Exposes SoRenderObjectListElement, a SoReplacedElement subclass, over a native object reached
 * through Module1. It is set up once by a static constructor that sets classInitialized, runs
 * SoNetBase's static constructor and calls Module1.djch. Its main use is a pair of static getters
 * that take a SoState and a SoNode, pass their unmanaged handles to Module1, and return a newly
 * made SoRenderObjectList filled from the native result. GetRenderObjectList and
 * GetTransparentObjectList follow the same steps and differ only in the entry point, elus or elut.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.GL.Elements;
using IXLAVIK.Inventor.Nodes.ShaderProgram;

namespace IXLAVIK.Inventor.Elements
{
    /// <exclude/>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public class SoRenderObjectListElement : SoReplacedElement
    {
        /// <summary>
        /// Checked at the start of every constructor and static method here; the static constructor
        /// sets it before its own call to NativeDerivedClassInit.
        /// </summary>
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.djch();
        }

        protected internal SoRenderObjectListElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// The base is built with DEFER, then obj is attached as the handle and the managed fields
        /// are initialized.
        /// </summary>
        unsafe protected internal SoRenderObjectListElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoRenderObjectListElement* unmanaged =  (global::SoRenderObjectListElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete]
        public static new int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            return global::Module1.elur();
        }

        /// <summary>
        /// The flag is set first and SoNetBase's static constructor is forced before Module1.djch,
        /// so the guard inside NativeDerivedClassInit passes.
        /// </summary>
        static SoRenderObjectListElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        unsafe public static IXLAVIK.Inventor.SoRenderObjectList GetRenderObjectList(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            IXLAVIK.Inventor.SoRenderObjectList __mcTemp__result0;
            System.IntPtr ptrState = SoNetBase.GetUnmanagedHandle(state);
            System.IntPtr ptrNode = SoNetBase.GetUnmanagedHandle(node);
            // A new managed list is made on every call, so two calls never return the same object;
            // its contents come from CopyFrom.
            __mcTemp__result0 = new SoRenderObjectList();
            __mcTemp__result0.CopyFrom(global::Module1.elus((global::SoState*) ptrState.ToPointer(), (global::SoNode*) ptrNode.ToPointer()));
            
            // state and node are kept reachable until both the native call and the copy have
            // finished.
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(node);
            return __mcTemp__result0;
            
        }

        /// <summary>
        /// Same steps as GetRenderObjectList, but the contents come from Module1.elut.
        /// </summary>
        unsafe public static IXLAVIK.Inventor.SoRenderObjectList GetTransparentObjectList(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            IXLAVIK.Inventor.SoRenderObjectList __mcTemp__result0;
            System.IntPtr ptrState = SoNetBase.GetUnmanagedHandle(state);
            System.IntPtr ptrNode = SoNetBase.GetUnmanagedHandle(node);
            __mcTemp__result0 = new SoRenderObjectList();
            __mcTemp__result0.CopyFrom(global::Module1.elut((global::SoState*) ptrState.ToPointer(), (global::SoNode*) ptrNode.ToPointer()));
            
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(node);
            return __mcTemp__result0;
            
        }
    }
}
