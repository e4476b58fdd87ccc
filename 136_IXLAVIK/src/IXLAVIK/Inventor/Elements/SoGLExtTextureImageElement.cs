/*
 * Exposes SoGLExtTextureImageElement, a SoReplacedElement subclass, over a native counterpart
 * reached through Module1. The static constructor sets classInitialized, runs SoNetBase's static
 * constructor, then calls Module1.cvfh, so every later member finds the flag set. A managed
 * instance either passes a construction command to the base or adopts an existing native pointer.
 * SetFilter is static: it turns the managed state and node into their unmanaged handles and
 * forwards them with the two filter values.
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
    public class SoGLExtTextureImageElement : SoReplacedElement
    {
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cvfh();
        }

        /// <summary>
        /// Adopts obj as this instance's handle. The cast to the typed pointer and back leaves the
        /// address unchanged, and the base is always built with DEFER in place of c.
        /// </summary>
        unsafe protected internal SoGLExtTextureImageElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLExtTextureImageElement* unmanaged =  (global::SoGLExtTextureImageElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        protected internal SoGLExtTextureImageElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        static SoGLExtTextureImageElement()
        {
            // The flag is set before NativeDerivedClassInit runs, so that method's own check
            // passes when it is called from here.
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
            return global::Module1.ehkp();
        }

        /// <summary>
        /// _minFilter and _magFilter go to Module1.ehq unchanged; no range check is made on the
        /// managed side.
        /// </summary>
        unsafe public new static void SetFilter(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, int _minFilter, int _magFilter)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            System.IntPtr ptrState = SoNetBase.GetUnmanagedHandle(state);
            System.IntPtr ptrNode = SoNetBase.GetUnmanagedHandle(node);

            global::Module1.ehkq((global::SoState*) ptrState.ToPointer( ), (global::SoNode*) ptrNode.ToPointer( ), _minFilter, _magFilter);
            
            // Keeps state and node reachable until the native call returns, so neither can be
            // collected while its handle is in use.
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(node);
        }
    }
}
