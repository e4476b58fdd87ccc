/*
 * Wraps a native image adapter object that exposes three fields: an image adapter, a 4-D integer
 * box and a list of 32-bit channel numbers, each bound to the native field of the same name.
 * Constructors either create the native object by type name or adopt an existing pointer, then
 * build the managed field wrappers. The getters hand back those wrappers until the object is
 * disposed.
 */
namespace IXLAVIK.ImageViz.Nodes.Images
{
using System;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.Inventor.Fields;

    public class SoProxyDataAdapter : SoImageDataAdapter
    {
#pragma warning disable 0169, 0414, 1591, 1572, 1573
        /// <summary>
        /// These are filled only in InitializeManagedFields, so they stay null if that step never
        /// ran.
        /// </summary>
        private SoMFInt32 m_channels;
        private SoSFBox4i32 m_roi;
        private SoSFImageDataAdapter m_image;
#pragma warning restore 0169, 0414, 1591, 1572, 1573

    
        public SoSFImageDataAdapter image
        {
            get
            {
                // Each getter checks HasDispose first, so a field wrapper can't be reached once
                // the object is disposed, even though the reference is still held here.
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_image;
            }
        }

        public SoSFBox4i32 roi
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_roi;
            }
        }

        public SoMFInt32 channels
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_channels;
            }
        }


        
        protected internal unsafe SoProxyDataAdapter(IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.NO)
        {
            // This becomes true only after the handle is set and the fields are built. If either
            // step throws, the finally block sees false and disposes the half-built object before
            // the exception propagates.
            bool raiseErrors = false;

            try
            {
                global::SoProxyDataAdapter* ptr = (global::SoProxyDataAdapter*) obj;
                IntPtr p = new IntPtr(ptr);
                SetUnmanagedHandle(p, true);
                InitializeManagedFields();

                raiseErrors = true;
            }
            finally
            {
                if(!raiseErrors)
                    this.Dispose(true);
            }

            
        }

        /// <summary>
        /// Declared new, so the constructor's call binds here rather than to the base version. It
        /// registers this class's fields by name first and then lets the base class build its own.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_channels = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "channels")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_roi = new SoSFBox4i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "roi")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_image = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "image")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native object by type name and passes the pointer to the adopting
        /// constructor with CreateInstance.
        /// </summary>
        public unsafe SoProxyDataAdapter() : this(new IntPtr(global::Module1.NewNativeObject("SoProxyDataAdapter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }
        protected internal SoProxyDataAdapter(Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
    }
}
