/*
 * Wraps a native VRML load sensor, exposing enabled, timeOut, watchList, isActive, isLoaded,
 * loadTime and progress as field wrappers. It also has two static methods that switch load-time
 * events on or off and query that setting. The static constructor sets classInitialized, runs
 * SoNetBase's type initializer and calls Module1.dwnv, and every constructor and both static
 * methods check that flag first. EnableEvents and IsEventsEnabled convert between bool and the int
 * that Module1.epdv takes and Module1.epdw returns.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoVRMLLoadSensor : SoVRMLNode
    {
		/// <summary>
		/// Is this node enabled?
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFBool enabled
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_enabled;
			}
		}

		/// <summary>
		/// time out for loading the watch list nodes.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFTime timeOut
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_timeOut;
			}
		}	

		/// <summary>
		/// the nodes being watched by this sensor    
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFNode watchList
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_watchList;
			}
		}
		
		/// <summary>
		/// output field indicating if all watch list nodes have been loaded 
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFBool isActive
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_isActive;
			}
		}
		
		public IXLAVIK.Inventor.Fields.SoSFBool isLoaded
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_isLoaded;
			}
		}
		
		/// <summary>
		/// output field indicating when the watch list nodes have been loaded.      
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFTime loadTime
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_loadTime;
			}
		}
		

		public IXLAVIK.Inventor.Fields.SoSFFloat progress
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_progress;
			}
		}
		
		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.dwnv();
		}

		#region Constructors


		/// <summary>
		/// For internal use
		/// </summary>		
		protected internal unsafe SoVRMLLoadSensor(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			global::SoVRMLLoadSensor* tmpValue = (global::SoVRMLLoadSensor*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
				base.SetUnmanagedHandle(tmp, true);
				// InitializeManagedFields follows SetUnmanagedHandle, so field setup works against
				// this object's handle.
				this.InitializeManagedFields();
				constructionOK = true;
			}finally{
				if(!constructionOK)
					this.Dispose(true);
			}
		}
		
        
		/// <summary>		
		///  For internal use
		/// </summary>	
		protected internal SoVRMLLoadSensor(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
		{
			// The base constructor does the work on this path; the body only verifies type
			// initialization and disposes the object on failure.
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

				constructionOK = true;
			}finally{
				if(!constructionOK)
					this.Dispose(true);
			}
		}
		
    
        /// <summary>
        /// Enables or disables load-time events, which are events generated when an initial load has completed. 
        /// </summary>
        public static void EnableEvents([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool OnOffFlag)
        {
			// Calling a static method triggers the static constructor first, so this flag is
			// already true here in normal use.
			if(!classInitialized){
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			
			// The native side takes an int, so the bool is mapped explicitly: false becomes 0 and
			// true becomes 1, which means EnableEvents(true) calls Module1.epdv(1).
			int __OnOffFlag;
			if(!OnOffFlag)
				__OnOffFlag = (int)0;
			else
				 __OnOffFlag = (int)1;
				
			// No node handle is passed, so this call does not target any single sensor instance.
			global::Module1.epdv(__OnOffFlag);

                            
            return;
        }

        
        /// <summary>
        /// Returns true if the load sensor events are currently enabled; false otherwise. 
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsEventsEnabled()
        {
            if(!classInitialized){
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            
            int __retValue;
            bool __retValue_temp;
            __retValue = global::Module1.epdw();
			// Any nonzero value counts as enabled: 0 gives false, while 1 or any other value such
			// as 2 gives true, which matches the 1 that EnableEvents writes.
			if(__retValue == (int)0)
				__retValue_temp = false;
			else
				__retValue_temp = true;
				
            bool __ret = (bool)( __retValue_temp );

            return __ret;
        }

		#endregion
	
		#region Fields

		/// <summary>
		/// There is one field wrapper behind each public accessor above. Each accessor returns its
		/// stored wrapper, so repeated reads give the same object as long as the field is not
		/// reassigned.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFTime m_loadTime;
		private IXLAVIK.Inventor.Fields.SoSFBool m_isLoaded;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_progress;
		private IXLAVIK.Inventor.Fields.SoSFTime m_timeOut;
		private IXLAVIK.Inventor.Fields.SoSFBool m_enabled;
		private IXLAVIK.Inventor.Fields.SoSFBool m_isActive;
		private IXLAVIK.Inventor.Fields.SoMFNode m_watchList;

		#endregion
		
		static SoVRMLLoadSensor()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
