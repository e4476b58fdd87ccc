/*
 * Exposes native scene-graph and cluster objects to managed callers: a tracker node with its field
 * accessors and reader lookups, two static facades for configuration, connection, status and
 * snapshot calls, and a tracker reader handle with its disposal logic. Each class sets its own
 * classInitialized flag first in its static constructor and then forces SoNetBase's static
 * initialization. The constructors and static methods throw if that flag is false. Calls read the
 * unmanaged handle, cast it to a native pointer, forward to a native function and convert the
 * result. Returned native pointers go back through SoNetBase.GetManagedObject, and null stays
 * null.
 */
#define TRACE

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Manips;
using static Module1;

namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Fields;
    public partial class SoTracker : SoNode
	{
        #region Fields

        /// <summary>
        /// Field objects handed out by the read-only properties; m_headTrackerId, m_wandTrackerId
        /// and m_wandFile are exposed by the one-line getters further down, the rest by the getters
        /// in the Properties region.
        /// </summary>
        private SoSFInt32 m_headTrackerId;
        private SoSFInt32 m_wandTrackerId;
        private SoSFFilePathString m_wandFile;
        private SoMFVec4f m_calibrate;
        private SoSFFloat m_interEyeDistance;
        private SoSFVec3f m_defaultObjectPosition;
        private SoSFVec3f m_defaultCameraPosition;
        private SoSFFloat m_defaultObjectBoxMaxDim;
        private SoSFString m_server;
        private SoSFFloat m_unitScaleFactor;

        #endregion

        #region Static Fields

        /// <summary>
        /// Set as the very first statement of the SoTracker static constructor; the instance
        /// constructors and NativeDerivedClassInit throw if they ever observe it false. Each class
        /// below has its own static flag of the same name, so setting this one says nothing about
        /// the others.
        /// </summary>
        private static bool classInitialized;

        #endregion

        #region Properties

        public SoMFVec4f calibrate
        {
            get
            {
		        // Checked on every access: once this node is disposed, asking for the field throws
		        // ObjectDisposedException instead of handing out a field object of a released
		        // node. The same check guards every other property getter of this class.
		        if (HasDispose)
			        throw new ObjectDisposedException("Object already disposed.");
            
		        return this.m_calibrate;
            }
        }

        public SoSFFloat interEyeDistance
        {
            get
            {
		        if (HasDispose)
			        throw new ObjectDisposedException("Object already disposed.");
            
		        return this.m_interEyeDistance;
            }
        }

        public SoSFVec3f defaultObjectPosition
        {
            get
            {
		        if (HasDispose)
			        throw new ObjectDisposedException("Object already disposed.");
            
		        return this.m_defaultObjectPosition;
            }
        }

        public SoSFVec3f defaultCameraPosition
        {
            get
            {
		        if (HasDispose)
			        throw new ObjectDisposedException("Object already disposed.");
            
		        return this.m_defaultCameraPosition;
            }
        }

        public SoSFFloat defaultObjectBoxMaxDim
        {
            get
            {
		        if (HasDispose)
			        throw new ObjectDisposedException("Object already disposed.");
            
		        return this.m_defaultObjectBoxMaxDim;
            }
        }

        public SoSFString server
        {
            get
            {
		        if (HasDispose)
			        throw new ObjectDisposedException("Object already disposed.");
            
		        return this.m_server;
            }
        }

        public SoSFFloat unitScaleFactor
        {
            get
            {
		        if (HasDispose)
			        throw new ObjectDisposedException("Object already disposed.");
            
		        return this.m_unitScaleFactor;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Runs the native class setup for SoTracker. On the static-constructor path it is reached
        /// only after the flag is set and SoNetBase's static constructor has run, so the guard
        /// passes there; it enforces the order flag, base initialization, then SoTracker_InitClass.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            
            SoTracker_InitClass();
		}


        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Binds this wrapper to an already existing native SoTracker at obj. The base part is
        /// built with InitializeManagedFieldsOnly, then the pointer becomes this instance's handle
        /// and the managed fields are set up.
        /// </summary>
        protected internal unsafe SoTracker(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.InitializeManagedFieldsOnly)
        {
            // Set this variable to false at the beginning of your constructor.
            bool noExceptionThrown = false;
			
			// noExceptionThrown becomes true only after the last step succeeds, so if the flag
			// check, SetUnmanagedHandle or InitializeManagedFields throws, the finally block
			// disposes the partly built object before the exception leaves the constructor; on
			// success the finally block does nothing.
			try
			{
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }

				// The cast only reinterprets obj; the address is unchanged, so obj must already
				// point at a native SoTracker.
				global::SoTracker *tmp = (global::SoTracker*)obj.ToPointer();
				SetUnmanagedHandle(new IntPtr(tmp), true);
				InitializeManagedFields();
                noExceptionThrown = true;
			}
			finally
			{
                if (!noExceptionThrown)
                { 
                    Dispose(true); 
                }
			}
		}

        /// <summary>
        /// Builds the wrapper from a ConstructorCommand alone, with no native pointer supplied
        /// here. Apart from the flag check it uses the same dispose-on-failure pattern as the
        /// pointer constructor.
        /// </summary>
        protected internal SoTracker(SoNetBase.ConstructorCommand c) : base(c)
        {
            // Set this variable to false at the beginning of your constructor.
            bool noExceptionThrown = false;
			
			try
			{
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                noExceptionThrown = true;
			}
			finally
			{
                if (!noExceptionThrown)
                {
                    Dispose(true);
                }
			}
        }

        /// <summary>
        /// Asks the native tracker for its controller reader and maps the returned pointer to a
        /// managed wrapper. A null native result gives null. The mapped object also passes through
        /// an as cast, so an object of another type comes back as null rather than throwing
        /// InvalidCastException.
        /// </summary>
        public IXLAVIK.ScaleViz.Interaction.SoControllerReader GetControllerReader()
        {
            unsafe
            {
                var t =
                UnmanagedHandle;
                
                var _ret = (global::SoControllerReader*) Super_GetControllerReader(
                    (global::SoTracker*) t.ToPointer()
                    );
                
                if (_ret == null) {
                    return null;
                }
                return IXLAVIK.Inventor.SoNetBase.GetManagedObject(_ret, typeof(IXLAVIK.ScaleViz.Interaction.SoControllerReader)) as IXLAVIK.ScaleViz.Interaction.SoControllerReader;
            }
        }

        /// <summary>
        /// Same lookup as GetControllerReader, but for the tracker reader; the returned
        /// SoTrackerReader is the object that reports unit scale, sensor count and init and load
        /// status further down.
        /// </summary>
        public IXLAVIK.ScaleViz.Interaction.SoTrackerReader GetTrackerReader()
        {
            unsafe
            {
                var t =
                UnmanagedHandle;
                
                var _ret = (global::SoTrackerReader*) Super_GetTrackerReader(
                    (global::SoTracker*) t.ToPointer()
                    );
                
                if (_ret == null) {
                    return null;
                }
                return IXLAVIK.Inventor.SoNetBase.GetManagedObject(_ret, typeof(IXLAVIK.ScaleViz.Interaction.SoTrackerReader)) as IXLAVIK.ScaleViz.Interaction.SoTrackerReader;
            }
        }
        #endregion

        /// <summary>
        /// Static Class constructor invoked once before first instance constructed.
        /// </summary>
        static SoTracker()
        {
            // Setting the flag before anything else means NativeDerivedClassInit, and any
            // constructor reached while the rest of this static constructor runs, already see it
            // true.
            classInitialized = true;

            // Force executing of the mandatory assemblies static initializers
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);


            // Native class setup comes only after SoNetBase's static constructor has been forced
            // just above. If anything in this static constructor throws, the runtime reports
            // TypeInitializationException on that use and on every later use of SoTracker.
            NativeDerivedClassInit();            

        }



	}
}
namespace IXLAVIK.ScaleViz.Nodes
{
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.Inventor.Fields;
    /// <summary>
    /// Class <c>SoTracker</c>. 
    /// </summary>
    public unsafe partial class SoTracker: SoNode
	{
        /// <summary>
        /// These one-line getters apply the same disposed check as the longer getters above: after
        /// disposal they throw, before it they return the stored field object.
        /// </summary>
        public SoSFInt32 wandTrackerId { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return this.m_wandTrackerId;} }
        public SoSFInt32 headTrackerId { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return this.m_headTrackerId;} }
        public SoSFFilePathString wandFile { get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return this.m_wandFile;} }

    }

}

namespace IXLAVIK.ScaleViz
{
    public sealed partial class SoScaleViz : SoNetBase
	{
        #region Static Fields

        /// <summary>
        /// Set first in the SoScaleViz static constructor; its constructors and static methods
        /// throw if they see it false.
        /// </summary>
        private static bool classInitialized;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Passes the command through to SoNetBase without binding a native object here; only the
        /// flag check runs in this class.
        /// </summary>
        protected internal SoScaleViz(ConstructorCommand c) : base(c)
        {

            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

        }

        /// <summary>
        /// Binds this wrapper to an existing native SoScaleViz at obj. The flag check comes before
        /// the pointer is touched, so a failed check leaves no handle installed on the instance.
        /// </summary>
        protected internal unsafe SoScaleViz(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.InitializeManagedFieldsOnly)
        {
            // Verify that this managed object's type has been configured for runtime binding
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");

            }
			
			global::SoScaleViz *tmp = (global::SoScaleViz*)obj.ToPointer();
			SetUnmanagedHandle(new IntPtr(tmp));
			InitializeManagedFields();
        }
                
        /// <summary>
        /// Returns the native selected configuration as a SoScaleVizConfig. Null comes back when
        /// the native call returns a null pointer, or when the mapped object is not a
        /// SoScaleVizConfig, because of the as cast.
        /// </summary>
        public static IXLAVIK.ScaleViz.Nodes.SoScaleVizConfig GetSelectedConfiguration()
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                var _ret = (global::SoScaleVizConfig*) SoScaleViz_GetSelectedConfiguration(
                    );
                
                if (_ret == null) {
                    return null;
                }
                return IXLAVIK.Inventor.SoNetBase.GetManagedObject(_ret, typeof(IXLAVIK.ScaleViz.Nodes.SoScaleVizConfig)) as IXLAVIK.ScaleViz.Nodes.SoScaleVizConfig;
            }
        }

        /// <summary>
        /// index goes straight to native code with no range check here; GetConfigurationCount gives
        /// the count to compare it with. A null native result comes back as null, the same as in
        /// GetSelectedConfiguration.
        /// </summary>
        public static IXLAVIK.ScaleViz.Nodes.SoScaleVizConfig GetConfiguration(System.Int32 index)
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                var _ret = (global::SoScaleVizConfig*) SoScaleViz_GetConfiguration(
                      index
                    );
                
                if (_ret == null) {
                    return null;
                }
                return IXLAVIK.Inventor.SoNetBase.GetManagedObject(_ret, typeof(IXLAVIK.ScaleViz.Nodes.SoScaleVizConfig)) as IXLAVIK.ScaleViz.Nodes.SoScaleVizConfig;
            }
        }

        /// <summary>
        /// The native count is returned unchanged; the Int32 cast neither clamps nor validates it.
        /// </summary>
        public static System.Int32 GetConfigurationCount()
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                var _ret = (System.Int32) SoScaleViz_GetConfigurationCount(
                    );
                
                return _ret;
            }
        }

        /// <summary>
        /// Copies filename into a native ANSI buffer, passes that buffer to the native call and
        /// frees it afterwards. The native int result is returned unchanged.
        /// </summary>
        public static int RemoveConfigFromFile(string filename)
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                System.IntPtr filename_mrsh = System.IntPtr.Zero;
                    
                // A null filename skips allocation, so the native call receives a null pointer
                // instead of a string.
                if (filename != null)
                {
                    filename_mrsh = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(filename);
                }
                    
                var _result = SoScaleViz_RemoveConfigFromFile(
                    (sbyte*)filename_mrsh.ToPointer()
                    );
                    
                // Marshal.FreeHGlobal does nothing for IntPtr.Zero, so the null-filename path
                // needs no separate branch before this release.
                System.Runtime.InteropServices.Marshal.FreeHGlobal(filename_mrsh);	
                    
                return _result;
		    }
        }

        /// <summary>
        /// Hands the native pointer behind config to the native setter and returns its boolean
        /// result as is.
        /// </summary>
        public static bool SetSelectedConfiguration(IXLAVIK.ScaleViz.Nodes.SoScaleVizConfig config)
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                // Turns the managed wrapper into the raw native address that the call below
                // receives.
                System.IntPtr config_dptr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(config);
                
                var _result = SoScaleViz_SetSelectedConfiguration(
                    (global::SoScaleVizConfig*) config_dptr.ToPointer()
                    );
                
		        // Keeps config reachable until after the native call, so the garbage collector
		        // cannot finalize the wrapper while native code still uses the pointer taken from
		        // it.
		        System.GC.KeepAlive(config);
		        
                return _result;
            }
        }

        /// <summary>
        /// Returns the native flag as is; nothing is cached, so every call goes to native code.
        /// </summary>
        public static bool IsRemoteEnabled()
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                var _ret = (bool) SoScaleViz_IsRemoteEnabled(
                    );
                
                return _ret;
            }
        }

        /// <summary>
        /// Hidden from editor completion and marked obsolete, so callers get a compiler warning.
        /// The call itself still forwards to native code like the other status queries.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Obsolete("See documentation for more details")]
        public static bool IsUsingDMX()
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                var _ret = (bool) SoScaleViz_IsUsingDMX(
                    );
                
                return _ret;
            }
        }
        #endregion

        /// <summary>
        /// Static Class constructor invoked once before first instance constructed.
        /// </summary>
        static SoScaleViz()
        {
            // Order here is flag, then SoNetBase's static initialization, then the license check.
            // If CheckLicense throws, the runtime surfaces TypeInitializationException on that use
            // and on every later use of SoScaleViz.
            classInitialized = true;

            // Force executing of the mandatory assemblies static initializers
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);




            IXLAVIK.Inventor.ScaleVizModuleInitializer.CheckLicense();  
        }
        
        /// <summary>
        /// Connect, Disconnect and IsConnected are thin forwards: nothing in managed code records
        /// whether Connect has been called, so repeated or unpaired calls all reach native code.
        /// </summary>
        public static void Connect()
        {
            
            // Verify that this managed object's type has been configured for runtime binding
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            
            
            unsafe
            {
                SoScaleViz_Connect(
                    );
            }
        }

        public static void Disconnect()
        {
            
            // Verify that this managed object's type has been configured for runtime binding
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            
            
            unsafe
            {
                SoScaleViz_Disconnect(
                    );
            }
        }

        public static bool IsConnected()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleViz_IsConnected(
                    );
                
                return _result;
            }
        }

        /// <summary>
        /// Mirrors AddConfig: the wrapper's native pointer is passed in, config is kept alive
        /// across the call, and the native bool comes back unchanged.
        /// </summary>
        public static bool RemoveConfig(IXLAVIK.ScaleViz.Nodes.SoScaleVizConfig config)
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                System.IntPtr config_dptr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(config);
                
                var _result = SoScaleViz_RemoveConfig(
                    (global::SoScaleVizConfig*) config_dptr.ToPointer()
                    );
                
		        System.GC.KeepAlive(config);
		        
                return _result;
            }
        }

        public static bool IsUsingVnc()
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                var _ret = (bool) SoScaleViz_IsUsingVnc(
                    );
                
                return _ret;
            }
        }

        /// <summary>
        /// new string copies the returned native characters into a managed string, so the result
        /// does not depend on the native buffer afterwards. A null native pointer yields an empty
        /// string rather than null.
        /// </summary>
        public static string GetVersion()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleViz_GetVersion(
                    );
                
                return new string(_result);
            }
        }

        /// <summary>
        /// Same conversion as GetVersion: a managed copy of the native text, or an empty string for
        /// a null pointer.
        /// </summary>
        public static string GetCompilationDate()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleViz_GetCompilationDate(
                    );
                
                return new string(_result);
            }
        }

        /// <summary>
        /// Same conversion as GetVersion and GetCompilationDate, applied to the compact version
        /// text.
        /// </summary>
        public static string GetCompactVersion()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleViz_GetCompactVersion(
                    );
                
                return new string(_result);
            }
        }

        /// <summary>
        /// Hands the native pointer behind config to the native add call. KeepAlive below holds
        /// config until the call has returned, and the native bool is passed back unchanged.
        /// </summary>
        public static bool AddConfig(IXLAVIK.ScaleViz.Nodes.SoScaleVizConfig config)
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                System.IntPtr config_dptr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(config);
                
                var _result = SoScaleViz_AddConfig(
                    (global::SoScaleVizConfig*) config_dptr.ToPointer()
                    );
                
		        System.GC.KeepAlive(config);
		        
                return _result;
            }
        }

        public static bool IsLocalRedraw()
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                var _ret = (bool) SoScaleViz_IsLocalRedraw(
                    );
                
                return _ret;
            }
        }

        public static bool IsRunningCluster()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleViz_IsRunningCluster(
                    );
                
                return _result;
            }
        }

        /// <summary>
        /// The native int is cast to CompositingTypes without validation. A native 0 gives NONE, 1
        /// gives TILE and 2 gives DEPTH, while any other value such as 3 comes back as an unnamed
        /// enum value rather than an error.
        /// </summary>
        public static SoScaleViz.CompositingTypes IsComposing()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleViz_IsComposing(
                    );
                
                return (SoScaleViz.CompositingTypes) _result;
            }
        }

        /// <summary>
        /// Returns the native count unchanged, with no range check on the managed side.
        /// </summary>
        public static int GetNumRenderUnits()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleViz_GetNumRenderUnits(
                    );
                
                return _result;
            }
        }

        /// <summary>
        /// Forwards the native boolean unchanged, like the other status queries.
        /// </summary>
        public static bool IsOiru()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleViz_IsOiru(
                    );
                
                return _result;
            }
        }
    }
}
namespace IXLAVIK.ScaleViz
{
    /// <summary>
    /// Class <c>SoScaleViz</c>. 
    /// </summary>
    public unsafe partial class SoScaleViz: SoNetBase
	{
        /// <summary>
        /// Enumeration for compositing types, used by <see cref="SoScaleViz.IsComposing"/> 
        /// </summary>
        public enum CompositingTypes 
        {
            /// <summary>
            /// The numbers are set explicitly because IsComposing casts the native integer straight
            /// to this enum; changing them would change which name each native value maps to.
            /// </summary>
            NONE = 0, TILE = 1, DEPTH = 2
        }
    }
}

namespace IXLAVIK.ScaleViz
{
    public sealed partial class SoScaleVizART : SoNetBase
    {
        #region Static Fields

        /// <summary>
        /// Set first in the SoScaleVizART static constructor; its constructors and static methods
        /// throw if they see it false.
        /// </summary>
        private static bool classInitialized;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Binds this wrapper to an existing native SoScaleVizART at obj, after the flag check and
        /// before the managed fields are set up.
        /// </summary>
        protected internal unsafe SoScaleVizART(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.InitializeManagedFieldsOnly)
        {
            // Verify that this managed object's type has been configured for runtime binding
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");

            }
			
			global::SoScaleVizART *tmp = (global::SoScaleVizART*)obj.ToPointer();
			SetUnmanagedHandle(new IntPtr(tmp));
			InitializeManagedFields();
        }

        protected internal SoScaleVizART(ConstructorCommand c) : base(c)
        {

            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Passes the native pointer behind sceneManager and keeps the wrapper alive until the call
        /// returns. Nothing is returned, so the caller gets no success or failure result from this
        /// method.
        /// </summary>
        public static void SaveSnapshotSceneGraph(IXLAVIK.Inventor.SoSceneManager sceneManager)
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                System.IntPtr sceneManager_dptr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(sceneManager);
                
                SoScaleVizART_SaveSnapshotSceneGraph(
                    (global::SoSceneManager*) sceneManager_dptr.ToPointer()
                    );
                
		        System.GC.KeepAlive(sceneManager);
		        
            }
        }

        /// <summary>
        /// Forwards to native code with no managed state, so calling it when nothing was started is
        /// passed through as well.
        /// </summary>
        public static void Stop()
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                SoScaleVizART_Stop(
                    );
            }
        }

        /// <summary>
        /// Returns the native bool unchanged; IsRunning reports the native running state separately
        /// at any later point.
        /// </summary>
        public static bool Start()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleVizART_Start(
                    );
                
                return _result;
            }
        }
        #endregion

        /// <summary>
        /// Static Class constructor invoked once before first instance constructed.
        /// </summary>
        static SoScaleVizART()
        {
            // Same order as SoScaleViz: flag, SoNetBase's static initialization, then the license
            // check below, whose failure would make the type unusable through
            // TypeInitializationException.
            classInitialized = true;

            // Force executing of the mandatory assemblies static initializers
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);




            IXLAVIK.Inventor.ScaleVizModuleInitializer.CheckLicense();  
        }
        
        /// <summary>
        /// Queries native code on each call; no running state is kept in managed code.
        /// </summary>
        public static bool IsRunning()
        {
            unsafe
            {
                // Verify that this managed object's type has been configured for runtime binding
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                
                var _result = SoScaleVizART_IsRunning(
                    );
                
                return _result;
            }
        }

        /// <summary>
        /// Same pattern as SaveSnapshotSceneGraph: the native pointer is taken from sceneManager,
        /// the wrapper is kept alive across the call, and no result is returned.
        /// </summary>
        public static void SaveSnapshotImage(IXLAVIK.Inventor.SoSceneManager sceneManager)
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                System.IntPtr sceneManager_dptr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(sceneManager);
                
                SoScaleVizART_SaveSnapshotImage(
                    (global::SoSceneManager*) sceneManager_dptr.ToPointer()
                    );
                
		        System.GC.KeepAlive(sceneManager);
		        
            }
        }

        /// <summary>
        /// Reads the override flag from native code; SetOverride below writes it, and the managed
        /// side keeps no copy.
        /// </summary>
        public static bool GetOverride()
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                var _ret = (bool) SoScaleVizART_GetOverride(
                    );
                
                return _ret;
            }
        }

        /// <summary>
        /// overrideEnabled goes straight to native code with no check; read it back with
        /// GetOverride.
        /// </summary>
        public static void SetOverride(bool overrideEnabled)
        {
            unsafe
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");

                }
                
                SoScaleVizART_SetOverride(
                    overrideEnabled
                    );
            }
        }
    }
}
namespace IXLAVIK.ScaleViz.Interaction
{
    public partial class SoTrackerReader : SoNetBase
	{
        #region Fields

        /// <summary>
        /// Static, so one delegate serves every SoTrackerReader; DisposeInternal passes it to
        /// PanObjectManager.ScheduleDelete together with the native handle.
        /// </summary>
        private static DeleteDelegate deleteDelegate;

        #endregion


        #region Static Fields

        /// <summary>
        /// Set first in the SoTrackerReader static constructor; both constructors throw if they see
        /// it false.
        /// </summary>
        private static bool classInitialized;

        #endregion

        #region Methods

		/// <summary>
        ///     Schedules the deletion of the native counterpart when this 
        ///     instance owns it, then lets the base type finish disposing.
        /// </summary>
		/// <param name="disposingManaged">
        ///     True if the instance has been disposed explicitly; false 
        ///     when called from the finalizer.
		/// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(bool disposingManaged)
        {
            
            // Acts only on the first disposal and only when this wrapper is set to delete its
            // native object; in every other case control goes straight to base.DisposeInternal.
            if (!HasDispose && DeleteUnmanagedWhenDisposing)
            {
					// A zero handle means no native object is bound to this wrapper, so nothing is
					// scheduled for deletion.
					if (UnmanagedHandleNoThrow != IntPtr.Zero)
					{
                        IntPtr tmp = UnmanagedHandleNoThrow;                        
						// Deletion is queued rather than done inline. The handle copy, the
						// concrete runtime type and disposingManaged are all passed along with the
						// shared delete delegate.
						PanObjectManager.ScheduleDelete(deleteDelegate, tmp, GetType(), disposingManaged);
					}
					else
					{
						// Trace.Fail is compiled in because TRACE is defined at the top of this
						// file. It reports through the trace listeners, and disposal then
						// continues into the base call.
						Trace.Fail($"Attempt to schedule delete of an uninitialized managed object of type {GetType().FullName}");
					}
            }
            // Runs in every case, including when HasDispose was already true or nothing was
            // scheduled.
            base.DisposeInternal(disposingManaged);
            
        }
        #endregion

      
        #region Constructors and Destructors

        /// <summary>
        /// Binds this wrapper to an existing native SoTrackerReader at obj, the form used when
        /// GetTrackerReader maps a native pointer to a managed object.
        /// </summary>
        protected internal unsafe SoTrackerReader(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.InitializeManagedFieldsOnly)
        {
            // Verify that this managed object's type has been configured for runtime binding
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");

            }
			
			global::SoTrackerReader *tmp = (global::SoTrackerReader*)obj.ToPointer();
			SetUnmanagedHandle(new IntPtr(tmp));
			InitializeManagedFields();
        }

        /// <summary>
        /// Passes the command through to SoNetBase; only the flag check runs here.
        /// </summary>
        protected internal SoTrackerReader(ConstructorCommand c) : base(c)
        {

            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

        }

        /// <summary>
        /// Unlike the SoTracker, SoScaleViz and SoScaleVizART static constructors, this one runs
        /// neither native class setup nor a license check; it only sets the flag and forces
        /// SoNetBase's static initialization.
        /// </summary>
        static SoTrackerReader()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
        }

        #endregion

    }
}
namespace IXLAVIK.ScaleViz.Interaction
{
    /// <summary>
    /// Class <c>SoTrackerReader</c> 
    /// </summary>
    public unsafe partial class SoTrackerReader: SoNetBase
	{
        /// <summary>
        /// The native Int32 becomes a bool by comparing it with zero: 1 or any other nonzero value
        /// gives true, and 0 gives false.
        /// </summary>
        public bool IsInitSuccess()
        {
            unsafe
            {
                var t = 
                UnmanagedHandle;
                
                System.Int32 _result = SoTrackerReader_Super_IsInitSuccess(
                    (global::SoTrackerReader*) t.ToPointer()
                    );
                
                return _result != 0;
            }
        }

        /// <summary>
        /// factor is passed through unchecked, so zero or negative values reach native code as
        /// given.
        /// </summary>
        public void SetUnitScaleFactor(float factor)
        {
            unsafe
            {
                System.IntPtr t = UnmanagedHandle;
                
                Super_SetUnitScaleFactor(
                    (global::SoTrackerReader*) t.ToPointer(),
                      factor
                    );
            }
        }

        /// <summary>
        /// Reads the factor back from native code rather than from a managed copy, so it reflects
        /// whatever native code currently holds.
        /// </summary>
        public float GetUnitScaleFactor()
        {
            unsafe
            {
                var t = 
                UnmanagedHandle;
                
                var _ret = (float) Super_GetUnitScaleFactor(
                    (global::SoTrackerReader*) t.ToPointer()
                    );
                
                return _ret;
            }
        }

        /// <summary>
        /// Returns the native sensor count unchanged, with no range check on the managed side.
        /// </summary>
        public int GetNumberOfSensors()
        {
            unsafe
            {
                System.IntPtr t = UnmanagedHandle;
                
                int _ret = Super_GetNumberOfSensors(
                    (global::SoTrackerReader*) t.ToPointer()
                    );
                
                return _ret;
            }
        }

        /// <summary>
        /// Same nonzero test as IsInitSuccess, applied to the native load status: 0 gives false,
        /// and any other value gives true.
        /// </summary>
        public bool IsLoadSuccess()
        {
            unsafe
            {
                System.IntPtr t = UnmanagedHandle;
                
                int _result = Super_IsLoadSuccess(
                    (global::SoTrackerReader*) t.ToPointer()
                    );
                
                return _result != 0;
            }
        }
    }
}
