/*
 * Wraps a native extended 2D texture node as a managed SoTexture subclass. It exposes the native
 * fields through properties that check for disposal, and three per-instance callback events. It
 * forwards calls through Module1, both per instance (loading, allowing prequalification) and
 * process-wide (the texture memory budget and palette use). A static constructor must run before
 * any other member works: it sets classInitialized, forces SoNetBase's static constructor, and
 * registers the native class. Both instance constructors count live instances in
 * liveInstanceCount, and DisposeInternal counts them down, so the static prequalify callback can
 * be cleared when the last instance goes away.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Collections.Generic;
using System.Linq;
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
    public partial class SoExtTexture2 : SoTexture
    {
        /// <summary>
        /// Set only by the static constructor. Every constructor and static entry point checks it
        /// and throws if it is still false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Incremented by both instance constructors and decremented in DisposeInternal, using
        /// Interlocked so that textures created or disposed on different threads keep an exact
        /// count.
        /// </summary>
        private static int liveInstanceCount;

        /// <summary>
        /// The bool result is marshalled as a one-byte value (UnmanagedType.U1), matching a native
        /// bool rather than the four-byte Win32 BOOL that is the default.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public delegate bool PrequalifyFileCB(string filename, SoExtTexture2 texture);


        /// <summary>
        /// Signature shared by the Unload, LoadStart and LoadFinish events. The texture that raised
        /// the event is passed as the only argument.
        /// </summary>
        public delegate void Texture2CB(SoExtTexture2 tex);

        /// <summary>
        /// Constructor for derived classes and deferred creation: it attaches no native handle and
        /// does not initialize fields. It still counts as a live instance.
        /// </summary>
        protected internal SoExtTexture2(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            System.Threading.Interlocked.Increment(ref liveInstanceCount);
            // The flag turns true only after the whole try block has succeeded. If anything throws
            // first, the finally block disposes the base so a half-built object does not stay
            // registered.
            var declareWorkaroundVariableToPreventCsFileErrConfuseTheValueIsNotUsed = false;
            try
            {
                // The runtime runs the static constructor before any instance constructor, so this
                // throw is reached only if that ordering did not hold.
                if (classInitialized == false)
                {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                declareWorkaroundVariableToPreventCsFileErrConfuseTheValueIsNotUsed = true;
            }
            finally
            {
                // The flag is still false only when the try block threw. In that case the
                // exception keeps propagating after the dispose.
                if (!declareWorkaroundVariableToPreventCsFileErrConfuseTheValueIsNotUsed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Called only from the static constructor, after classInitialized has been set, so the
        /// guard passes on that path.
        /// </summary>
        private static void NativeDerivedClassInit()
        {

            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                // Native class registration. It runs once per process, because the static
                // constructor runs only once.
                global::Module1.bwcn();
            }
        }
        /// <summary>
        /// Currently this disposes the IXLAVIK instance.
        /// </summary>
        /// <param name="disposingManaged"></param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // A managed dispose of an object that is still marked as not disposable is refused
            // with IllegalObjectStateException, before any counter changes.
            if (disposingManaged && !IsDisposable)
            {
                throw new IllegalObjectStateException("Object still referenced.");
            }

            // The prequalify callback is static and shared by every instance, so it is cleared only
            // when the last live texture is disposed.
            if (!HasDispose && System.Threading.Interlocked.Decrement(ref liveInstanceCount) == 0 && PrequalifyFileCallback != null)
            {
                m_prequalifyFileCallback = null;
            }

            // The base class releases the native handle and marks the object disposed. It runs
            // last so that the HasDispose test above still sees the state from before disposal.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Wraps an existing native object. The caller's ConstructorCommand is not passed on: the
        /// base is always built as Deferred, and this body attaches the handle itself.
        /// </summary>
        protected internal unsafe SoExtTexture2(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            // Counted before the try block, so the count also covers a construction that later
            // fails and is disposed in finally.
            System.Threading.Interlocked.Increment(ref liveInstanceCount);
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
                        // The IntPtr is cast to the native SoExtTexture2 pointer type and handed
                        // to SetUnmanagedHandle with true as its second argument.
                        global::SoExtTexture2* mh = (global::SoExtTexture2*)obj.ToPointer();
                        SetUnmanagedHandle(new System.IntPtr(mh), true);

                    }
                }
                

                // Set before the managed fields are built.
                CandidateForStrongReference = true;
                // Builds the field wrappers such as m_filename. This needs the handle set above,
                // and every field property returns whatever this call stored.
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
        /// enum Loadings from C++ SoExtTexture2.
        /// </summary>
        public enum Loadings : Int32
        {  
           /// <summary>
           /// Constant AUTO from C++ SoExtTexture2::AUTO.
           /// </summary>
           AUTO = 0,  
              
           /// <summary>
           /// Constant MANUAL from C++ SoExtTexture2::MANUAL.
           /// </summary>
           MANUAL = 1,  
           
        }

        /// <summary>
        /// enum Syncs from C++ SoExtTexture2.
        /// </summary>
        public enum Syncs : Int32
        {  
           /// <summary>
           /// Constant SYNCHRONOUS from C++ SoExtTexture2::SYNCHRONOUS.
           /// </summary>
           SYNCHRONOUS = 0,  
              
           /// <summary>
           /// Constant ASYNCHRONOUS from C++ SoExtTexture2::ASYNCHRONOUS.
           /// </summary>
           ASYNCHRONOUS = 1,  
           
        }

        
        /// <summary>
        /// Each field property follows the same pattern: it throws ObjectDisposedException once
        /// HasDispose is true, and otherwise returns the wrapper built in InitializeManagedFields.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFFilePathString m_filename;
        public SoSFFilePathString filename
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_filename; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFEnum<SoExtTexture2.Syncs> m_syncMode;
        public SoSFEnum<SoExtTexture2.Syncs> syncMode
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_syncMode; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFEnum<SoExtTexture2.Loadings> m_loadingMode;
        public SoSFEnum<SoExtTexture2.Loadings> loadingMode
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_loadingMode; 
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

        private IXLAVIK.Inventor.Fields.SoSFInt32 m_loadingThreadPriority;
        public SoSFInt32 loadingThreadPriority
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_loadingThreadPriority; 
			}
		}

        private IXLAVIK.Inventor.Fields.SoSFBool m_loadingStatus;
        public SoSFBool loadingStatus
        {get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
				return m_loadingStatus; 
			}
		}

        ///<summary>
        /// Set the memory space dedicated to texture storage in Mega Byte
        /// (1 Mo = 1024 * 1024 octets)
        /// The texture manager will unload textures if the memory space is
        /// overflow
        ///</summary>
        public static void SetMemorySpace(double megaBytes)
        {
            // Static entry points cannot rely on an instance constructor having run, so they
            // repeat the static-initialization guard.
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                // Sets the native budget for the whole process rather than for one texture. For
                // example, SetMemorySpace(256) passes 256.0 straight through to Module1.cwpu.
                global::Module1.cwpu(megaBytes);
            }
            
        }

        ///<summary>
        /// Get the memory space dedicated to texture storage in Mega Byte
        /// (1 Mo = 1024 * 1024 octets)
        ///</summary>
        public static double GetMemorySpace()
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                // Returns the value held natively without conversion, in the same megabyte unit
                // that SetMemorySpace takes.
                double rt = global::Module1.cwpv();
                return rt;
            }
            
        }

        /// <summary>
        /// Backing delegate for the Unload event. It is internal so that other code in the assembly
        /// can read the combined delegate directly.
        /// </summary>
        internal SoExtTexture2.Texture2CB unload;
        ///<summary>
        /// Add a callback that is invoked before the texture is going to be unloaded.
        ///</summary>
        public event SoExtTexture2.Texture2CB Unload
        {
            add
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                // Delegate.Combine with a null current value returns the new handler itself.
                // Adding the same handler twice puts it in the invocation list twice.
                unload = (SoExtTexture2.Texture2CB)System.Delegate.Combine(unload, value);
            }
            remove
            {
                // Handlers are removed before the disposed check. On a disposed texture the
                // handler is therefore already gone when ObjectDisposedException is thrown.
                if (null != value)
                {
                    unload = (SoExtTexture2.Texture2CB)System.Delegate.Remove(unload, value);
                    if (HasDispose)
                    {
                        throw new System.ObjectDisposedException("Object already disposed.");
                    }
                }
                else
                {
                    // Removing null changes nothing, and only keeps the object reachable until
                    // this point.
                    System.GC.KeepAlive(this);
                }
            }
        }

        ///<summary>
        /// Loads a texture from a file or a set of files according to the <CODE>loadingMode</CODE> component.
        /// Used by derived classes to load textures.
        ///</summary>
        public unsafe void LoadTexture()
        {
            // The handle is read without a disposed check. The native call receives whatever
            // UnmanagedHandle currently holds.
            IntPtr mh = UnmanagedHandle;
            {
                
                global::Module1.cwqb(
                    (global::SoExtTexture2*)mh.ToPointer()
                );
            }
            
            // Keeps this object alive until the native call has returned, so its handle cannot be
            // released by finalization while native code is still using the pointer.
            System.GC.KeepAlive(this);
            
        }

        /// <summary>
        /// Backing delegate for LoadStart. It is combined and removed in the same way as unload.
        /// </summary>
        internal SoExtTexture2.Texture2CB loadStart;
        public event SoExtTexture2.Texture2CB LoadStart
        {
            add
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                loadStart = (SoExtTexture2.Texture2CB)System.Delegate.Combine(loadStart, value);
            }
            remove
            {
                if (null != value)
                {
                    loadStart = (SoExtTexture2.Texture2CB)System.Delegate.Remove(loadStart, value);
                    if (HasDispose)
                    {
                        throw new System.ObjectDisposedException("Object already disposed.");
                    }
                }
                else
                {
                    System.GC.KeepAlive(this);
                }
            }
        }

        /// <summary>
        /// A single callback shared by all instances. The static constructor sets it to null, and
        /// DisposeInternal sets it to null again when liveInstanceCount drops to zero.
        /// </summary>
        internal static SoExtTexture2.PrequalifyFileCB m_prequalifyFileCallback;
        
        public static SoExtTexture2.PrequalifyFileCB PrequalifyFileCallback
        {
            get {
			    if (classInitialized == false)
			    {
				    throw new System.Exception("Unexpected behavior of static constructors.");
			    }
				// Makes sure SoNetBase's static constructor has run before the callback is handed
				// out.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
				return m_prequalifyFileCallback; 
			}
		}

        /// <summary>
        /// Backing delegate for LoadFinish. It has the same add and remove rules as the other two
        /// events.
        /// </summary>
        internal SoExtTexture2.Texture2CB loadFinish;
        ///<summary>
        /// Add a callback that is invoked after the texture has been loaded.
        ///</summary>
        public event SoExtTexture2.Texture2CB LoadFinish
        {
            add
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                loadFinish = (SoExtTexture2.Texture2CB)System.Delegate.Combine(loadFinish, value);
            }
            remove
            {
                if (null != value)
                {
                    loadFinish = (SoExtTexture2.Texture2CB)System.Delegate.Remove(loadFinish, value);
                    if (HasDispose)
                    {
                        throw new System.ObjectDisposedException("Object already disposed.");
                    }
                }
                else
                {
                    System.GC.KeepAlive(this);
                }
            }
        }

        static SoExtTexture2()
        {
		    // Must be set before NativeDerivedClassInit below, whose guard would otherwise throw
		    // and fail the type's initialization.
		    classInitialized = true;
			// Forces SoNetBase's static constructor to run first, so base-level setup is finished
			// before the native class is registered.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		
		    m_prequalifyFileCallback = null;
            NativeDerivedClassInit();
        }

        ///<summary>
        /// Allows prequalifying the file with PrequalifyFileCB.
        ///</summary>
        public unsafe void AllowPrequalifyFile([MarshalAs(UnmanagedType.U1)] bool allow)
        {
            // The bool is turned into an int before the native call: false becomes 0 and true
            // becomes 1, so AllowPrequalifyFile(true) passes a1 = 1 to Module1.cwps.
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
                
                global::Module1.cwps(
                    (global::SoExtTexture2*)mh.ToPointer()
                    , a1
                );
            }
            
            // As in LoadTexture, this keeps the wrapper and its handle alive until Module1.cwps
            // has returned.
            System.GC.KeepAlive(this);
            
        }

        ///<summary>
        /// Returns the total memory space in Mega Byte
        /// (1 Mo = 1024*1024 octets)
        /// occupied by the textures of the whole application.
        ///</summary>
        public static double GetGlobalMemoryUsed()
        {
            // Returns the process-wide figure reported natively for all textures, not this class's
            // budget from GetMemorySpace.
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                double rt = global::Module1.cwpw();
                return rt;
            }
            
        }

        ///<summary>
        /// Texture palette size determined by the current graphic context
        /// (it can use additional extensions as OpenGL paletted texture extension)
        ///</summary>
        public static void UseTexturePalette([MarshalAs(UnmanagedType.U1)] bool value)
        {
            if (classInitialized == false)
            {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            {
                // The same bool-to-int conversion as in AllowPrequalifyFile.
                // UseTexturePalette(false) passes 0 to Module1.cwpx.
                int tmpVar_value;
                if ( value == false )
                {
                    tmpVar_value = 0;
                }
                else
                {
                    tmpVar_value = 1;
                }
                
                global::Module1.cwpx((int)tmpVar_value);
            }
            
        }
    }
}
