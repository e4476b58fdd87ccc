/*
 * Wraps a native SoViewport node for managed code and offers its origin and size fields as
 * SoSFVec2f wrappers. The static constructor sets classInitialized, runs SoNetBase's static
 * constructor and calls Module1.csmt, and both instance constructors throw unless that flag is
 * set. The class has no public constructor, so wrappers are made through the protected internal
 * constructors. The main one takes an existing native pointer, stores it as the unmanaged handle
 * and runs InitializeManagedFields, which this class inherits rather than declares.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    
    
    /// <summary>
    ///     Class Information:     SoViewport enables you to display graphics in distinct regions of a window. The SoViewport node lets you specify a rectangle by its origin and size fields.
    /// </summary>
    public partial class SoViewport : SoNode
    {
        
        private static bool classInitialized;
        
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_size;
        
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_origin;
        
        /// <summary>
        /// Lower-left corner.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec2f origin
        {
            get
            {
                // Reading after disposal throws ObjectDisposedException; before that, the stored
                // wrapper reference is returned as it is.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_origin;
            }
        }
        
        /// <summary>
        /// Width and height.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec2f size
        {
            get
            {
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_size;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            if ((classInitialized == false))
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.csmt();
        }

        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoViewport(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // Becomes true only once the handle and field setup succeed; otherwise the finally
            // block disposes the object and the original exception continues.
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // Only the pointer's static type changes; the address given in obj is what gets
                // stored.
                System.IntPtr __pInstance = new System.IntPtr(((global::SoViewport*)(obj.ToPointer())));
                base.SetUnmanagedHandle(__pInstance, true);
                this.InitializeManagedFields();
                __disposeFlag = true;
            }
            finally
            {
                if ((__disposeFlag == false))
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoViewport(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Forwards c to SoNode and does nothing beyond the initialization guard, leaving
            // handle setup to the caller.
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                __disposeFlag = true;
            }
            finally
            {
                if ((__disposeFlag == false))
                {
                    base.Dispose(true);
                }
            }
        }

        static SoViewport()
        {
            classInitialized = true;
            // Forces SoNetBase's static constructor to complete before Module1.csmt is called.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
