/*
 * Wraps a native image adapter fed by a volume reader, which it holds in a generic field-container
 * field named volumeReader. Objects are made only by adopting an existing native pointer or
 * through the command constructor.
 */
namespace IXLAVIK.ImageViz.Nodes.Images
{
using System;
using IXLAVIK.ImageViz;
using IXLAVIK.ImageViz.Fields;
using IXLAVIK.Inventor.Fields;

    public class SoVolumeReaderAdapter : SoImageDataAdapter
    {
#pragma warning disable 0169, 0414, 1591, 1572, 1573
        private SoSFFieldContainer m_volumeReader;
#pragma warning restore 0169, 0414, 1591, 1572, 1573

    
        public SoSFFieldContainer volumeReader
        {
            get
            {
                // Refuses access once the object is disposed.
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return m_volumeReader;
            }
        }

        
        protected internal unsafe SoVolumeReaderAdapter(IntPtr obj, Inventor.SoNetBase.ConstructorCommand c) : base(Inventor.SoNetBase.ConstructorCommand.NO)
        {
            // Set only when setup completes; otherwise finally disposes the partial object.
            bool raiseErrors = false;

            try
            {
                global::SoVolumeReaderAdapter* ptr = (global::SoVolumeReaderAdapter*) obj;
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
        /// Hides the base method, so the constructor above reaches this version; it binds its own
        /// field first, then the base fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_volumeReader = new SoSFFieldContainer(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "volumeReader")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }
        protected internal SoVolumeReaderAdapter(Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
        }
    }
}
