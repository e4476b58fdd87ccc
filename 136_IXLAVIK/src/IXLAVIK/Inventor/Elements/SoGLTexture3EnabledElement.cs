/*
 * Exposes SoGLTexture3EnabledElement, a SoTexture3EnabledElement subclass, over a native object
 * reached through Module1. The static constructor sets classInitialized, triggers SoNetBase's
 * static setup and calls Module1.cwcf; the constructors and GetClassStackIndex check that flag.
 * Send passes a boolean to the native object behind this instance's handle, converting it to an
 * int first.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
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
    public class SoGLTexture3EnabledElement : SoTexture3EnabledElement
    {
        static private bool classInitialized;

        static private void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            global::Module1.cwcf();
        }

        /// <summary>
        /// Hands c to the base untouched; the only thing added is the static initialization check.
        /// </summary>
        protected internal SoGLTexture3EnabledElement(SoNetBase.ConstructorCommand c):base(c)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
        }

        unsafe protected internal SoGLTexture3EnabledElement(System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.DEFER)
        {
            if(!classInitialized)
                throw new System.Exception("Unexpected behavior of static constructors.");
            
            nint unmanagedPointer;
            global::SoGLTexture3EnabledElement* unmanaged =  (global::SoGLTexture3EnabledElement*) obj.ToPointer();
           
            unmanagedPointer = new System.IntPtr((void*) unmanaged);
            
            this.SetUnmanagedHandle(unmanagedPointer);
            InitializeManagedFields( );
        }

        static SoGLTexture3EnabledElement()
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
            return global::Module1.ehuh();
        }

        /// <summary>
        /// The MarshalAs attribute describes the bool as one byte, but the body still converts it
        /// to an int before calling Module1.ehuj.
        /// </summary>
        unsafe public void Send([MarshalAs(UnmanagedType.U1)] bool value)
        {
            int __mcTemp__value;
            // false maps to 0 and true to 1, so Send(true) passes 1 and Send(false) passes 0.
            if(value == false) {
                __mcTemp__value = 0;
            } else {
                __mcTemp__value = 1;
            }
            int mcTemp__value = __mcTemp__value;
            // The handle is read at call time, so the call goes to whatever native object is
            // attached to this instance at that moment.
            System.IntPtr ptrThis = UnmanagedHandle;
            global::Module1.ehuj((global::SoGLTexture3EnabledElement*) ptrThis.ToPointer(), mcTemp__value);
            
        }
    }
}
