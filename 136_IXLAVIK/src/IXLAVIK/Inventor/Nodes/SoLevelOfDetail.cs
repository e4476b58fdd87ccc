namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

    /// <summary>
    /// Level-of-detail group node selecting a child by projected screen area.
    /// </summary>
    public partial class SoLevelOfDetail : SoGroup
    {
        private static bool classInitialized;
        /// <summary>
        /// A list of area thresholds, read together with the group's children.
        /// </summary>
        private SoMFFloat m_screenArea;

        /// <summary>
        /// Screen areas used to select a child.
        /// </summary>
        public SoMFFloat screenArea 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_screenArea;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Native registration of the level-of-detail class; it needs classInitialized already
            // set.
            Module1.cbyl();
        }

        protected internal SoLevelOfDetail(ConstructorCommand c)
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

        /// <summary>
        /// Takes over an existing native node and builds the screenArea wrapper.
        /// </summary>
        protected internal unsafe SoLevelOfDetail(System.IntPtr obj, ConstructorCommand c)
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
                global::SoLevelOfDetail* native = (global::SoLevelOfDetail*)obj.ToPointer();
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

        protected new unsafe void InitializeManagedFields()
        {
            m_screenArea = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "screenArea")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoLevelOfDetail() : this(new IntPtr(global::Module1.NewNativeObject("SoLevelOfDetail")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Set the flag, run the SoNetBase static constructor, then register natively.
        /// </summary>
        static SoLevelOfDetail()
        {
            // mark as being called for whatever unmanaged class use
            classInitialized = true;
            // Make sure my base initClass has been called somewhere
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // mark class as complete to help safe runtime environement
            NativeDerivedClassInit();
        }

    }
}
