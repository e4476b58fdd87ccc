/*
 * Wraps a native 3D texture node as a managed SoTexture subclass. Its content comes either from
 * several file paths or from a three-dimensional image field, with separate T and R wrap modes and
 * a Layouts choice of VOLUME or ARRAY. Construction follows the shared pattern: the static
 * constructor marks the class initialized, forces SoNetBase's static constructor and registers the
 * native class, and then the pointer constructor stores the handle and builds the field wrappers.
 * All field properties throw once the object is disposed.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Linq;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SensorQueues;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.EngineOutputs;
using IXLAVIK.Inventor.STL;
using IXLAVIK.Inventor.Nodes;
    public partial class SoTexture3 : SoTexture
    {
        /// <summary>
        /// Set only by the static constructor. Both instance constructors throw while it is still
        /// false.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Values 0 and 1 mirror the native constants, so the numbers must stay in line with the
        /// native enum that the layout field stores.
        /// </summary>
        public enum Layouts : Int32
        {  
           /// <summary>
           /// Constant VOLUME from C++ SoTexture3::VOLUME.
           /// </summary>
           VOLUME = 0,  
              
           /// <summary>
           /// Constant ARRAY from C++ SoTexture3::ARRAY.
           /// </summary>
           ARRAY = 1,  
           
        }

        /// <summary>
        /// Performs only the initialization guard. No handle is set and no fields are built, which
        /// leaves that work to derived classes.
        /// </summary>
        protected internal SoTexture3(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            var declareWorkaroundVariableToPreventCsFileErrConfuseTheValueIsNotUsed = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                declareWorkaroundVariableToPreventCsFileErrConfuseTheValueIsNotUsed = true;
            }
            finally
            {
                if (!declareWorkaroundVariableToPreventCsFileErrConfuseTheValueIsNotUsed)
                {
                    base.Dispose(true);
                }
            }
        }

        private static void NativeDerivedClassInit()
        {

            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                global::Module1.cnqg();
            }
        }
        /// <summary>
        /// The ConstructorCommand argument is not used: the base is created Deferred, and the
        /// handle comes from obj.
        /// </summary>
        protected internal unsafe SoTexture3(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            var declareWorkaroundVariableToPreventCsFileErrConfuseTheValueIsNotUsed = false;
            try
            {
                if (classInitialized == false)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                {
                    unsafe
                    {
                        global::SoTexture3* mh = (global::SoTexture3*)obj.ToPointer();
                        // The handle has to be set before InitializeManagedFields, because the
                        // field wrappers are made from this native object.
                        SetUnmanagedHandle(new System.IntPtr(mh), true);

                    }
                }
                
                // If this throws, the flag stays false and the finally block disposes the base.
                InitializeManagedFields();
                declareWorkaroundVariableToPreventCsFileErrConfuseTheValueIsNotUsed = true;
            }
            finally
            {
                if (!declareWorkaroundVariableToPreventCsFileErrConfuseTheValueIsNotUsed)
                {
                    base.Dispose(true);
                }
            }
        }
        /// <summary>
        /// It is a multi-valued field, so it holds a list of paths rather than one.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoMFFilePathString m_filenames;
        public SoMFFilePathString filenames
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_filenames; 
			}
		}

        /// <summary>
        /// Like the other field properties, it returns the stored wrapper or throws
        /// ObjectDisposedException after disposal.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFImage3 m_images;
        public SoSFImage3 images
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_images; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFEnum<WrapType> m_wrapT;
        public SoSFEnum<WrapType> wrapT
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_wrapT; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFEnum<WrapType> m_wrapR;
        public SoSFEnum<WrapType> wrapR
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_wrapR; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFEnum<SoTexture3.Layouts> m_layout;
        public SoSFEnum<SoTexture3.Layouts> layout
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_layout; 
			}
		}

        /// <summary>
        /// The flag must be set before NativeDerivedClassInit, which throws when the flag is false.
        /// </summary>
        static SoTexture3()
        {
		    classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
