/*
 * Wraps a native volume reader whose only added field holds an image adapter to read from.
 * Constructors create or adopt the native object and bind the field wrapper. The convenience
 * constructor then fills that field with the given image, so the reader is ready without a
 * separate assignment.
 */
namespace IXLAVIK.ImageViz.Nodes.Images
{
using System;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.LDM.Fields;
using IXLAVIK.LDM.Readers;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.ImageViz;

    public class SoVRImageDataReader : SoVolumeReader
    {
#pragma warning disable 0169, 0414, 1591, 1572, 1573
        private SoSFImageDataAdapter m_imageData;
#pragma warning restore 0169, 0414, 1591, 1572, 1573

    
        public SoSFImageDataAdapter imageData
        {
            get
            {
                // Throws once disposed, so callers never get a field wrapper whose native object
                // is gone.
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_imageData;
            }
        }

        protected internal SoVRImageDataReader(Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe SoVRImageDataReader(IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.NO)
        {
            // Stays false if setting the handle or building the field throws, in which case
            // finally disposes this object before the exception leaves the constructor.
            bool raiseErrors = false;

            try
            {
                global::SoVRImageDataReader* ptr = (global::SoVRImageDataReader*) obj;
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
        /// Binds imageData before base.InitializeManagedFields runs; being declared new, this is
        /// the version the constructor in this class calls.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_imageData = new SoSFImageDataAdapter(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imageData")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoVRImageDataReader() : this(new IntPtr(global::Module1.NewNativeObject("SoVRImageDataReader")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// A reader of the given image (set as its imageData).
        /// </summary>
        public SoVRImageDataReader(SoImageDataAdapter imageData) : this()
        {
            // Runs after this() has built the field wrapper, so m_imageData is already set here; a
            // null image is passed to Value with no check.
            m_imageData.Value = imageData;
        }
    }
}
