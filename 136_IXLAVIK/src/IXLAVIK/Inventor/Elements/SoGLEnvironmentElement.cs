/*
 * Exposes SoGLEnvironmentElement to managed code as a thin layer over a native object reached
 * through Module1 entry points. The static constructor sets classInitialized, makes SoNetBase's
 * static constructor run, then calls Module1.cvdy. Every constructor and GetClassStackIndex throws
 * if that flag is still false. An instance either passes a construction command to the base, or
 * wraps an existing native pointer that is attached as its handle after the base is built with
 * DEFER.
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
    public class SoGLEnvironmentElement : SoEnvironmentElement
    {
        /// <summary>
        /// Set to true as the first step of the static constructor; the checks below throw if a
        /// member runs while it is still false.
        /// </summary>
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cvdy();
        }

        protected internal SoGLEnvironmentElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        /// <summary>
        /// Wraps an existing native object: the base is always built with DEFER, whatever c holds.
        /// obj then becomes this instance's handle, and InitializeManagedFields runs only after
        /// that.
        /// </summary>
        unsafe protected internal SoGLEnvironmentElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLEnvironmentElement* unmanaged =  (global::SoGLEnvironmentElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        static SoGLEnvironmentElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Obsolete]
        public static new int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            return global::Module1.ehkh();
        }
    }
}
