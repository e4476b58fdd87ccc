/*
 * Exposes SoGLTextureCoordinateElement, a SoTextureCoordinateElement subclass, over a native
 * object reached through Module1. Static setup happens once: classInitialized is set, SoNetBase's
 * static constructor is forced to run, then Module1.cwjm is called, and the guarded members throw
 * if the flag is missing. Instance calls use the handle attached by the pointer constructor, and
 * the short Send and GetCoordType overloads supply 0. GetInstance turns the pointer that
 * Module1.ehvu returns for a SoState into a managed instance, or into null.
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
    public class SoGLTextureCoordinateElement : SoTextureCoordinateElement
    {
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cwjm();
        }

        protected internal SoGLTextureCoordinateElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        unsafe protected internal SoGLTextureCoordinateElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLTextureCoordinateElement* unmanaged =  (global::SoGLTextureCoordinateElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        /// <summary>
        /// Both ints pass to Module1.ehvv as given, so Send(2, 1) sends index 2 with unit 1.
        /// </summary>
        unsafe public void Send(int index, int unit)
        {
            System.IntPtr ptrThis = UnmanagedHandle;
            global::Module1.ehvv((global::SoGLTextureCoordinateElement*) ptrThis.ToPointer(), index, unit);
            
        }

        /// <summary>
        /// Defaults unit to 0, so Send(4) equals Send(4, 0).
        /// </summary>
        public void Send(int index)
        {
            Send(index, 0);
        }

        /// <summary>
        /// Calls GetCoordType(0); new hides the base overload that takes no parameters.
        /// </summary>
        public new IXLAVIK.Inventor.Elements.SoTextureCoordinateElement.CoordTypes GetCoordType()
        {
            return GetCoordType(0);
        }

        static SoGLTextureCoordinateElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static new int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            return global::Module1.ehvs();
        }

        /// <summary>
        /// Reads the native pointer for state and returns null if it is null. Otherwise it returns
        /// the managed object that GetUnmanagedInstance maps to it, cast with as, so an object of a
        /// different type also gives null.
        /// </summary>
        unsafe public new static IXLAVIK.Inventor.Elements.SoGLTextureCoordinateElement GetInstance(IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            global::SoGLTextureCoordinateElement* __result0;
            System.IntPtr ptrState = SoNetBase.GetUnmanagedHandle(state);
            __result0 = global::Module1.ehvu((global::SoState*) ptrState.ToPointer());
            
            // Keeps state alive until Module1.ehvu has returned, since only its handle was passed.
            System.GC.KeepAlive(state);
            
            if(__result0 == null)
                return null;
            System.Type type = typeof(IXLAVIK.Inventor.Elements.SoGLTextureCoordinateElement);
            return SoNetBase.GetUnmanagedInstance(__result0, type) as IXLAVIK.Inventor.Elements.SoGLTextureCoordinateElement;
            
        }
    }
}
