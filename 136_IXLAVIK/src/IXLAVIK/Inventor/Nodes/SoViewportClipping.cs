/*
 * Wraps a native SoViewportClipping node and exposes its origin and size as SoSFVec2f wrappers.
 * The class is set up once by its static constructor, which sets classInitialized, runs
 * SoNetBase's static constructor and calls Module1.csor; the instance constructors throw if that
 * never happened. Only protected internal constructors exist. The pointer-taking one stores an
 * existing native object as the handle and then calls InitializeManagedFields, which is inherited,
 * because this class declares none of its own.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Conversion;
    using System;
    
    
    /// <summary>
    ///     Class Information:     This node specifies a rectangular viewport, given by its lower-left corner and its size, in which to clip rendering. Clipping is performed in the screen/window coordinate system.
    /// </summary>
    public partial class SoViewportClipping : SoNode
    {
        
        private static bool classInitialized;
        
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_size;
        
        private IXLAVIK.Inventor.Fields.SoSFVec2f m_origin;
        
        /// <summary>
        /// Lower-left corner
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFVec2f origin
        {
            get
            {
                // Throws ObjectDisposedException once the node has been disposed; until then the
                // stored wrapper is returned unchanged.
                if ((this.HasDispose == true))
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return this.m_origin;
            }
        }
        
        /// <summary>
        /// width and height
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
            Module1.csor();
        }

        /// <summary>
        /// Constructor used to initialize fields
        /// </summary>
        protected internal SoViewportClipping(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
            // Stays false if the guard throws, so the finally block disposes whatever the base
            // constructor already set up.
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
        
        /// <summary>
        /// Constructs an instance from an existing native instance
        /// </summary>
        protected internal unsafe SoViewportClipping(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.Disable)
        {
            // True only after the handle is set and field setup has returned; any earlier throw
            // makes the finally block dispose the object, and the exception still propagates.
            bool __disposeFlag = false;
            try
            {
                if ((classInitialized == false))
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                // The address in obj is kept as it is, only cast to the native SoViewportClipping
                // type.
                System.IntPtr __pInstance = new System.IntPtr(((global::SoViewportClipping*)(obj.ToPointer())));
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

        static SoViewportClipping()
        {
            classInitialized = true;
            // Runs SoNetBase's static constructor to completion before Module1.csor is called.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }
}
