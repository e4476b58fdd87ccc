/*
 * Exposes SoGLTextureCoordinate3Element, a SoTextureCoordinate3Element subclass, over a native
 * object reached through Module1, with the usual once-only static setup guarded by
 * classInitialized. Send and GetCoordType each have a short overload that passes 0 for the missing
 * argument. GetInstance reaches the element held by a given SoState: it asks Module1.ehvh for a
 * native pointer and maps it back to a managed object through SoNetBase.GetUnmanagedInstance.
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
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    [System.Obsolete("See documentation for more details")]
    public class SoGLTextureCoordinate3Element : SoTextureCoordinate3Element
    {
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cwgb();
        }

        protected internal SoGLTextureCoordinate3Element(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        unsafe protected internal SoGLTextureCoordinate3Element(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLTextureCoordinate3Element* unmanaged =  (global::SoGLTextureCoordinate3Element*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        /// <summary>
        /// index and unit go to Module1.ehvi unchanged, through the handle read at call time; no
        /// range check is made here.
        /// </summary>
        unsafe public void Send(int index, int unit)
        {
            System.IntPtr ptrThis = UnmanagedHandle;
            global::Module1.ehvi((global::SoGLTextureCoordinate3Element*) ptrThis.ToPointer(), index, unit);
            
        }

        /// <summary>
        /// Same as Send(index, 0), so Send(7) calls Send(7, 0).
        /// </summary>
        public void Send(int index)
        {
            Send(index, 0);
        }

        /// <summary>
        /// Hides the base parameterless GetCoordType and calls the one-argument overload with 0.
        /// </summary>
        public new IXLAVIK.Inventor.Elements.SoTextureCoordinate3Element.CoordTypes GetCoordType()
        {
            return GetCoordType(0);
        }

        static SoGLTextureCoordinate3Element()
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
            return global::Module1.ehvf();
        }

        unsafe public new static IXLAVIK.Inventor.Elements.SoGLTextureCoordinate3Element GetInstance(IXLAVIK.Inventor.Misc.SoState state)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            global::SoGLTextureCoordinate3Element* __result0;
            System.IntPtr ptrState = SoNetBase.GetUnmanagedHandle(state);
            __result0 = global::Module1.ehvh((global::SoState*) ptrState.ToPointer());
            
            // Keeps state reachable until the native lookup has returned.
            System.GC.KeepAlive(state);
            
            // A null native pointer gives null without creating a managed object.
            if(__result0 == null)
                return null;
            System.Type type = typeof(IXLAVIK.Inventor.Elements.SoGLTextureCoordinate3Element);
            // GetUnmanagedInstance is asked for this type. The as cast returns null, rather than
            // throwing, if the object it yields is of another type.
            return SoNetBase.GetUnmanagedInstance(__result0, type) as IXLAVIK.Inventor.Elements.SoGLTextureCoordinate3Element;
            
        }
    }
}
