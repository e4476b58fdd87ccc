/*
 * Wraps a native font node subclass that adds two fields: family, an enum of serif, sans and
 * typewriter, and style, a bit mask of bold and italic. The pointer constructor stores the handle
 * and then runs InitializeManagedFields. That method binds style and then family by native field
 * name before the base font fields are bound. The public constructor creates the native object by
 * class name, and both getters throw once the node is disposed.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

namespace IXLAVIK.Inventor.Nodes
{
    #region SoFontStyle class

    /// <summary>
    /// Defines the font family and style.
    /// </summary>
    public partial class SoFontStyle : SoFont
    {
        private static bool classInitialized;
        /// <summary>
        /// Backed by SoSFBitMask, so it can hold a combination of Styles flags. The family field
        /// below holds exactly one Families value.
        /// </summary>
        private SoSFBitMask<SoFontStyle.Styles> m_style;
        private SoSFEnum<SoFontStyle.Families> m_family;

        public SoSFEnum<SoFontStyle.Families> family 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_family;
            }
        }

        public SoSFBitMask<SoFontStyle.Styles> style 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_style;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.bxaf();
        }

        protected internal SoFontStyle(ConstructorCommand c)
            : base(c)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
        }

        protected internal unsafe SoFontStyle(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.PLEASE_FOLLOW_INSTANCIABLE_PATTERN)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Converting obj to the native type and back leaves the address unchanged. That
                // address becomes the stored handle.
                global::SoFontStyle* native = (global::SoFontStyle*)obj.ToPointer();
                System.IntPtr tmpUnmanagedPtr = new System.IntPtr(native);
                SetUnmanagedHandle(tmpUnmanagedPtr, true);
                this.InitializeManagedFields();
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Declared with new, hiding the base version, and called on this from the pointer
        /// constructor. Both lookups use UnmanagedHandle, which is why they run only after the
        /// handle is stored.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_style = new SoSFBitMask<SoFontStyle.Styles>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "style")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_family = new SoSFEnum<SoFontStyle.Families>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "family")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a native SoFontStyle by class name and adopts it through the pointer
        /// constructor.
        /// </summary>
        public unsafe SoFontStyle() : this(new IntPtr(global::Module1.NewNativeObject("SoFontStyle")), SoNetBase.ConstructorCommand.CreateInstance) { }

        static SoFontStyle()
        {
            // mark as being called for whatever unmanaged class use
            classInitialized = true;
            // Make sure my base initClass has been called somewhere
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // mark class as complete to help safe runtime environement
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Single-choice values 0 to 2, read and written through the SoSFEnum family field.
        /// </summary>
        public enum Families : int
        {
            SERIF = 0,
            SANS = 1,
            TYPEWRITER = 2,

        }

        /// <summary>
        /// Flags combine with OR: BOLD | ITALIC is 3, and NONE (0) means neither style.
        /// </summary>
        [System.Flags]
        public enum Styles : int
        {
            NONE = 0,
            BOLD = 1,
            ITALIC = 2,

        }

    }


    #endregion
}
