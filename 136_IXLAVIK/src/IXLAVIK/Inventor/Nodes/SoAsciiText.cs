/*
 * Exposes a native text shape node to managed code, with fields for the strings, spacing,
 * justification and per-string widths. The static constructor marks the class initialised, forces
 * SoNetBase's static setup, and calls the native class init. The pointer constructor stores the
 * native handle and then calls InitializeManagedFields; each instance constructor first checks the
 * initialisation flag. ShouldGLRender gives subclasses a one-argument form of the render check.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Data;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.SbLinear;

    #region SoAsciiText

    public class SoAsciiText : SoShape
    {
        /// <summary>
        /// Set first in the static constructor; the constructors and NativeDerivedClassInit throw
        /// while it is false.
        /// </summary>
        private static bool classInitialized;


        private SoMFFloat m_width;

        private SoSFEnum<Justifications> m_justification;
        private SoMFString m_string;
        private SoSFFloat m_spacing;

        #region Declared types
        /// <summary>
        /// The numbers are explicit: LEFT 1, RIGHT 2, CENTER 3, INHERITED 4, so the order of
        /// declaration does not match the numeric order.
        /// </summary>
        public enum Justifications
        {
            LEFT = 1,
            CENTER = 3,
            RIGHT = 2,
            INHERITED = 4
        }

        #endregion
        #region Fields
        public SoMFString stringField
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_string;
            }
        }

        public SoSFFloat spacing
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_spacing;
            }
        }

        public SoSFEnum<Justifications> justification
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_justification;
            }
        }

        /// <summary>
        /// Multi-valued float field; the getter throws once HasDispose is true and otherwise
        /// returns the stored wrapper.
        /// </summary>
        public SoMFFloat width
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_width;
            }
        }
        #endregion

        /// <summary>
        /// The flag must be set before NativeDerivedClassInit, because that method throws if it is
        /// not.
        /// </summary>
        static SoAsciiText()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }


        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            global::Module1.SoAsciiText_ClassInit();
        }

        /// <summary>
        /// Calls the two-argument ShouldGLRender with false as its second argument. The return
        /// value is marshalled as a one-byte value, and the method is hidden from default editor
        /// member lists.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected bool ShouldGLRender(SoGLRenderAction action)
            {
            return ShouldGLRender(action, false);
        }

        /// <summary>
        /// The base receives Nothing; this constructor stores the handle itself. If anything throws
        /// before allocationSuccess is set, the finally block disposes the object and the exception
        /// propagates.
        /// </summary>
        protected internal SoAsciiText(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Nothing)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

                unsafe {
                    var nativePtr = new IntPtr(((global::SoAsciiText*)obj.ToPointer()));
                    SetUnmanagedHandle(nativePtr, true);
                }

                InitializeManagedFields();

                allocationSuccess = true;
            }
            finally
            {
                if (!allocationSuccess) Dispose(true);
            }
        }

        /// <summary>
        /// Passes the command straight through; no handle or wrapper is set here.
        /// </summary>
        protected internal SoAsciiText(ConstructorCommand c)
            : base(c)
        {
            var allocationSuccess = false;
            try
            {
                if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
                allocationSuccess = true;
            }
            finally
            {
                if (!allocationSuccess) Dispose(true);
            }
        }
    }

    #endregion
}
