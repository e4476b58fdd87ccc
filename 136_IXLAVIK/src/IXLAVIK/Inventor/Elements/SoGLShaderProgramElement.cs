/*
 * Exposes SoGLShaderProgramElement over a native counterpart reached through Module1, without the
 * classInitialized flag that the neighbouring element classes use. Instead, each static method
 * calls RuntimeHelpers.RunClassConstructor on SoNetBase before its native call, so SoNetBase's
 * static setup is in place whichever method runs first. The static queries turn a managed SoState
 * into its handle and return the int that Module1 gives back; their parameterless overloads pass a
 * null state. Set forwards a state and a node the same way.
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
    /// <summary>
    /// The SoGLShaderProgramElement class is a state element which stores
    /// all the shader programs applied to a scene.
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public class SoGLShaderProgramElement : SoShaderProgramElement
    {
        /// <summary>
        /// Adopts obj as this instance's handle after the base is built with DEFER; this class
        /// makes no initialization check.
        /// </summary>
        unsafe protected internal SoGLShaderProgramElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            nint unmanagedPointer;
            global::SoGLShaderProgramElement* unmanaged =  (global::SoGLShaderProgramElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        protected internal SoGLShaderProgramElement(SoNetBase.ConstructorCommand c):base(c)
        {}

        unsafe public static new int GetMaxTextureImageUnit(IXLAVIK.Inventor.Misc.SoState state)
        {
            // RunClassConstructor runs SoNetBase's static constructor only the first time; later
            // calls return without running it again.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            System.IntPtr ptrState = SoNetBase.GetUnmanagedHandle(state);
            int __result;

            __result = global::Module1.ehte((global::SoState*) ptrState.ToPointer( ));
            System.GC.KeepAlive(state);
            return __result;
        }

        /// <summary>
        /// Passes a null state, so whatever SoNetBase.GetUnmanagedHandle yields for null is what
        /// reaches Module1.ehte.
        /// </summary>
        public static new int GetMaxTextureImageUnit()
        {
            return GetMaxTextureImageUnit((IXLAVIK.Inventor.Misc.SoState)null);
        }

        unsafe public static new int GetMaxTextureCoords(IXLAVIK.Inventor.Misc.SoState state)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            System.IntPtr ptrState = SoNetBase.GetUnmanagedHandle(state);
            int __result;

            __result = global::Module1.ehtf((global::SoState*) ptrState.ToPointer( ));
            System.GC.KeepAlive(state);
            return __result;
        }

        public static new int GetMaxTextureCoords()
        {
            return GetMaxTextureCoords((IXLAVIK.Inventor.Misc.SoState)null);
        }

        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static new int GetClassStackIndex()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return global::Module1.ehtc();
        }

        unsafe public static new void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node)
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            System.IntPtr ptrState = SoNetBase.GetUnmanagedHandle(state);
            System.IntPtr ptrNode = SoNetBase.GetUnmanagedHandle(node);

            global::Module1.ehtd((global::SoState*) ptrState.ToPointer( ), (global::SoNode*) ptrNode.ToPointer( ));
            // Keeps state and node reachable until Module1.ehtd returns, so neither can be
            // collected while its handle is in use.
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(node);
        }
    }
}
