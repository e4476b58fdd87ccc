/*
 * Wraps a native cube-map texture node as a managed SoTexture subclass. It has six face image
 * fields (positive and negative X, Y and Z), a list of file paths, T and R wrap modes, a node
 * field for render-to-texture properties and an HDRI exposure value. It uses the same construction
 * pattern as the other wrappers: the static constructor first, then a guard check, a stored handle
 * and field wrappers in the pointer constructor. Prequalification is controlled per instance:
 * AllowPrequalifyFile sends a 0/1 int through Module1.dcvw, and IsAllowPrequalifyFile turns
 * Module1.dcvx's int result back into a bool.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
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
    public partial class SoTextureCubeMap : SoTexture
    {
        private static bool classInitialized;

        /// <summary>
        /// Only checks that the static constructor has run. It sets no handle and builds no fields.
        /// </summary>
        protected internal SoTextureCubeMap(SoNetBase.ConstructorCommand c)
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
        /// <summary>
        /// The base is constructed Deferred, whatever c is. The native object comes from obj.
        /// </summary>
        protected internal unsafe SoTextureCubeMap(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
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
                        global::SoTextureCubeMap* mh = (global::SoTextureCubeMap*)obj.ToPointer();
                        SetUnmanagedHandle(new System.IntPtr(mh), true);

                    }
                }
                
                // Must follow SetUnmanagedHandle, because the wrappers are built from the handle
                // set just above.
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
        /// A multi-valued field that holds a list of paths.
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
        /// The six face properties differ only in the wrapper they return. Each one throws
        /// ObjectDisposedException after disposal.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFImage m_imagePosX;
        public SoSFImage imagePosX
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_imagePosX; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFImage m_imagePosY;
        public SoSFImage imagePosY
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_imagePosY; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFImage m_imagePosZ;
        public SoSFImage imagePosZ
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_imagePosZ; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFImage m_imageNegX;
        public SoSFImage imageNegX
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_imageNegX; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFImage m_imageNegY;
        public SoSFImage imageNegY
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_imageNegY; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFImage m_imageNegZ;
        public SoSFImage imageNegZ
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_imageNegZ; 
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

        /// <summary>
        /// A single-node field. The property returns the field wrapper, not the node it points to.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFNode m_renderToTextureProperty;
        public SoSFNode renderToTextureProperty
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_renderToTextureProperty; 
			}
		}

        /// <summary>
        /// Same disposed check as the other field properties.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_HDRIExposure;
        public SoSFFloat HDRIExposure
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_HDRIExposure; 
			}
		}

        /// <summary>
        /// Called once, from the static constructor, after classInitialized is set.
        /// </summary>
        private static void NativeDerivedClassInit()
        {

            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                global::Module1.cpbm();
            }
        }

        /// <summary>
        /// The flag is set first so that NativeDerivedClassInit's guard passes. SoNetBase's static
        /// constructor runs before Module1.cpbm.
        /// </summary>
        static SoTextureCubeMap()
        {
		    classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

        /// <summary>
        /// Whether this texture is allowed to be prequalified
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void AllowPrequalifyFile([MarshalAs(UnmanagedType.U1)] bool allow)
        {
            // The bool becomes an int for the native call: true gives a1 = 1 and false gives 0.
            int tmpVar_allow;
            if ( allow == false )
            {
                tmpVar_allow = 0;
            }
            else
            {
                tmpVar_allow = 1;
            }
            
            int a1 = tmpVar_allow;
            IntPtr mh = UnmanagedHandle;
            {
                
                // There is no disposed check. The current handle and the 0/1 value are passed to
                // Module1.dcvw.
                global::Module1.dcvw(
                    (global::SoTextureCubeMap*)mh.ToPointer()
                    , a1
                );
            }
            
            System.GC.KeepAlive(this);
            
        }

        /// <summary>
        /// Whether this texture is allowed to be prequalified
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsAllowPrequalifyFile()
        {
            // The result is built in two steps. The native int is first reduced to 0 or 1, then
            // compared with 0.
            bool result;
            IntPtr mh = UnmanagedHandle;
            {
                
                int tmpVar_result;
                // Any nonzero native value counts as true. For example, a return of 2 makes
                // tmpVar_result 1 and the method return true.
                if ( global::Module1.dcvx(
                (global::SoTextureCubeMap*)mh.ToPointer()
                ) == 0 )
                {
                    tmpVar_result = 0;
                }
                else
                {
                    tmpVar_result = 1;
                }
                
                result = tmpVar_result != 0;
            }
            
            // Keeps this wrapper alive until the native query has returned, so its handle stays
            // valid for the whole call.
            System.GC.KeepAlive(this);
            return result;
        }
    }
}
