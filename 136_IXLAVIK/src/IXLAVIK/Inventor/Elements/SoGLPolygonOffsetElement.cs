/*
 * Exposes SoGLPolygonOffsetElement, a SoPolygonOffsetElement subclass, over a native object
 * reached through Module1. The class is set up once in the static constructor, which sets
 * classInitialized, triggers SoNetBase's static constructor and calls Module1.cvtx. Every
 * constructor and GetClassStackIndex checks that flag first. Code that already holds a native
 * pointer uses the two-argument constructor, which attaches that pointer as the instance's handle.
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
    public class SoGLPolygonOffsetElement : SoPolygonOffsetElement
    {
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cvtx();
        }

        /// <summary>
        /// Passes c on to the base unchanged; no native pointer is attached here.
        /// </summary>
        protected internal SoGLPolygonOffsetElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        unsafe protected internal SoGLPolygonOffsetElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLPolygonOffsetElement* unmanaged =  (global::SoGLPolygonOffsetElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        static SoGLPolygonOffsetElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Returns the int from Module1.ehpq. Because new hides the base class's static member of
        /// the same name, the class named in the call decides which entry point runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete]
        public static new int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            return global::Module1.ehpq();
        }
    }
}
