using System;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.Inventor.Fields;

namespace IXLAVIK.ImageViz.Nodes.Images
{
    /// <summary>
    /// Managed wrapper for a native proxy adapter; its fields expose the source image, a region of
    /// interest and a channel list.
    /// </summary>
    public class SoProxyDataAdapter : SoImageDataAdapter
    {
#pragma warning disable 0169, 0414, 1591, 1572, 1573
        private readonly SoMFInt32 m_channels;
        private readonly SoSFBox4i32 m_roi;
        private readonly SoSFImageDataAdapter m_image;
#pragma warning restore 0169, 0414, 1591, 1572, 1573

    
        public SoSFImageDataAdapter image
        {
            get
            {
                // Every field accessor refuses to hand out a field once the wrapper is disposed,
                // because the field objects refer into native memory owned by this node.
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
            // Stays false unless every step below completes, so the finally block can tell a
            // partial construction from a finished one.
            bool raiseErrors = false;

            try
            {
                global::SoProxyDataAdapter* ptr = (global::SoProxyDataAdapter*) obj;
                IntPtr p = new IntPtr(ptr);
                // The handle must be set before InitializeManagedFields, which builds the managed
                // field wrappers from it.
                SetUnmanagedHandle(p, true);
                InitializeManagedFields();

                raiseErrors = true;
            }
            finally
            {
                // Disposes the half-built wrapper if setting the handle or building the fields
                // threw, so no partly initialised object holds the native handle.
                if(!raiseErrors)
                    this.Dispose(true);
            }

            
        }
        protected internal SoProxyDataAdapter(Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
    }
}
