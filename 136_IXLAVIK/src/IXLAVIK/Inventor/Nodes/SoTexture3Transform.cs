/*
 * Wraps a native 3D texture-coordinate transform node: a three-component translation, a float
 * rotation, a three-component scale factor and a center. It follows the same two-constructor
 * pattern as the 2D version. Each constructor checks that the static constructor has run, and
 * disposes the base in finally if any step fails. The static constructor sets the flag, forces
 * SoNetBase's static constructor and registers the native class through Module1.cnun.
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
    public partial class SoTexture3Transform : SoNode
    {
        private static bool classInitialized;

        /// <summary>
        /// For derived types: it performs only the initialization check, with no handle and no
        /// fields.
        /// </summary>
        protected internal SoTexture3Transform(SoNetBase.ConstructorCommand c)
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
        /// The base is always constructed as Deferred, whatever command is passed in. The handle is
        /// taken from obj below.
        /// </summary>
        protected internal unsafe SoTexture3Transform(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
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
                        global::SoTexture3Transform* mh = (global::SoTexture3Transform*)obj.ToPointer();
                        SetUnmanagedHandle(new System.IntPtr(mh), true);

                    }
                }

                
                // Runs after the handle is set, so the field wrappers are built from the right
                // native object.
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
        /// Each of the four field properties throws ObjectDisposedException after disposal, and
        /// otherwise returns the wrapper stored by InitializeManagedFields.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFVec3f m_translation;
        public SoSFVec3f translation
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_translation; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFFloat m_rotation;
        public SoSFFloat rotation
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_rotation; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFVec3f m_scaleFactor;
        public SoSFVec3f scaleFactor
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_scaleFactor; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFVec3f m_center;
        public SoSFVec3f center
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_center; 
			}
		}

        /// <summary>
        /// Reached only from the static constructor, once classInitialized is true.
        /// </summary>
        private static void NativeDerivedClassInit()
        {

            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                global::Module1.cnun();
            }
        }

        /// <summary>
        /// The order is the flag first, then SoNetBase's static constructor, then native
        /// registration.
        /// </summary>
        static SoTexture3Transform()
        {
		    classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
