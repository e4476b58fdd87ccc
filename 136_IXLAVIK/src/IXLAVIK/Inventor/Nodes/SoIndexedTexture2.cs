/*
 * Wraps a native indexed 2D texture node as a managed SoTexture subclass. It uses the same
 * construction protocol as the other wrappers in this namespace: a static constructor registers
 * the native class, and the instance constructors check that registration and dispose themselves
 * if setup fails. The float range fields, the two-dimensional index array, the rescale flag and
 * the T wrap mode are all reached through properties that throw once the object is disposed.
 * ComputeDataRange is the only operation, and it passes the native handle to Module1.cxrr.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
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
    public partial class SoIndexedTexture2 : SoTexture
    {
        /// <summary>
        /// True once the static constructor has started. Every constructor checks it before doing
        /// anything else.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Attaches no native handle and builds no fields. It only runs the guard and passes the
        /// command to the base class.
        /// </summary>
        protected internal SoIndexedTexture2(SoNetBase.ConstructorCommand c)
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
                // Reached with the flag still false only when the guard threw. The base is
                // disposed, then the exception continues to the caller.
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
                // Registers this native class. It is called once, from the static constructor.
                global::Module1.cahk();
            }
        }
        /// <summary>
        /// The c argument is ignored: the base is always constructed as Deferred, and the handle
        /// comes from obj.
        /// </summary>
        protected internal unsafe SoIndexedTexture2(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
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
                        global::SoIndexedTexture2* mh = (global::SoIndexedTexture2*)obj.ToPointer();
                        // The handle must be set before InitializeManagedFields, which builds its
                        // field wrappers from this native object.
                        SetUnmanagedHandle(new System.IntPtr(mh), true);

                    }
                }

                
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
        /// Like every field property in this class, it returns the wrapper stored by
        /// InitializeManagedFields, or throws ObjectDisposedException after disposal.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFloat m_minValue;
        public SoSFFloat minValue
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_minValue; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFFloat m_maxValue;
        public SoSFFloat maxValue
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_maxValue; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFArray2D m_imageIndex;
        public SoSFArray2D imageIndex
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_imageIndex; 
			}
		}

        /// <summary>
        /// The order matters: the flag first, so the guard in NativeDerivedClassInit passes, then
        /// SoNetBase's static constructor, then native registration.
        /// </summary>
        static SoIndexedTexture2()
        {
		    classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

        private IXLAVIK.Inventor.Fields.SoSFBool m_rescaleTexCoord;
        public SoSFBool rescaleTexCoord
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_rescaleTexCoord; 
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

        ///<summary>
        /// Method used by the texture node to compute the data range : 
        /// The range corresponds to the minimum and maximum values
        /// among the texture data.
        ///</summary>
        public unsafe void ComputeDataRange()
        {
            // There is no disposed check. The current handle is passed to Module1.cxrr as it is.
            IntPtr mh = UnmanagedHandle;
            {
                
                global::Module1.cxrr(
                    (global::SoIndexedTexture2*)mh.ToPointer()
                );
            }
            
            // Keeps this wrapper, and so its native object, alive until Module1.cxrr has returned.
            System.GC.KeepAlive(this);
            
        }
    }
}
