/*
 * Wraps a native VRML key sensor node and exposes its enabled, active, key-press, key-release and
 * modifier fields through getters that throw after disposal. A static constructor marks the class
 * initialized, runs SoNetBase's static constructor and then runs the native class setup. Both
 * instance constructors and both static event methods check that flag first. EnableEvents sends
 * the switch to native code as 1 or 0, and IsEventsEnabled turns the native integer back into a
 * bool.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;

using System.Runtime.InteropServices;

using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// This is the VRML97 SoVRMLKeySensor node class.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class SoVRMLKeySensor : SoVRMLNode
    {
        #region fields

		/// <summary>
		/// Starts false and becomes true at the start of the static constructor; every check in
		/// this class throws a plain Exception while it is false.
		/// </summary>
		private static bool classInitialized = false;
        private SoSFBool m_enabled;    
        private SoSFBool m_isActive;    
        private SoSFString m_keyPress;    
        private SoSFInt32 m_actionKeyPress;    
        private SoSFBool m_altKey;    
        private SoSFString m_keyRelease;    
        private SoSFInt32 m_actionKeyRelease;    
        private SoSFBool m_controlKey;    
        private SoSFBool m_shiftKey;     
        #endregion

		#region properties

        /// <summary>
        /// The enabled field.
        /// </summary>
        public SoSFBool enabled
        {
            get
            {
                // Each getter checks HasDispose, so any access after Dispose throws
                // ObjectDisposedException.
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_enabled;
            }
        }

        /// <summary>
        /// The isActive field.
        /// </summary>
        public SoSFBool isActive
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_isActive;
            }
        }

        /// <summary>
        /// The actionKeyPress field.
        /// </summary>
        public SoSFInt32 actionKeyPress
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_actionKeyPress;
            }
        }

        /// <summary>
        /// The actionKeyRelease field.
        /// </summary>
        public SoSFInt32 actionKeyRelease
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_actionKeyRelease;
            }
        }

        /// <summary>
        /// The altKey field.
        /// </summary>
        public SoSFBool altKey
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_altKey;
            }
        }

        /// <summary>
        /// The controlKey field.
        /// </summary>
        public SoSFBool controlKey
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_controlKey;
            }
        }

        /// <summary>
        /// The keyPress field.
        /// </summary>
        public SoSFString keyPress
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_keyPress;
            }
        }

        /// <summary>
        /// The keyRelease field.
        /// </summary>
        public SoSFString keyRelease
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_keyRelease;
            }
        }

        /// <summary>
        /// The shiftKey field.
        /// </summary>
        public SoSFBool shiftKey
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_shiftKey;
            }
        }
        #endregion

		#region Constructor and field life contol


		/// <summary>
		/// Runs once, from the static constructor, after the flag is set and SoNetBase is
		/// initialized; it calls the native entry Module1.dwdj.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
		
			unsafe
			{
			
				global::Module1.dwdj();
			
			}
		
		}

		/// <summary>
		/// Adopts an existing native object: c is ignored, the base gets Disable, and the handle
		/// comes from obj.
		/// </summary>
		protected internal SoVRMLKeySensor(IntPtr obj, ConstructorCommand  c)
		:base(ConstructorCommand.Disable)
		{
			bool fini = false;
			try
			{
				unsafe
				{
					// This check sits inside the try, so a failed check still leaves fini false
					// and the finally block disposes the object.
					if(classInitialized == false) 
						throw new Exception("Unexpected behavior of static constructors.");
				
					void* tmp_ptr = obj.ToPointer();
					IntPtr this_tmp = new IntPtr(tmp_ptr);
					SetUnmanagedHandle( this_tmp, true);
				}
				// Runs after SetUnmanagedHandle, so this line is never reached without a handle in
				// place.
				InitializeManagedFields();

				fini = true;

			}
			finally
			{
				if (!fini)
				{
					this.Dispose(true);
				}
			}

		}

		/// <summary>
		/// Forwards c to the base and then checks the flag; if the check throws, the base-built
		/// object is disposed before the exception escapes.
		/// </summary>
		protected internal SoVRMLKeySensor(ConstructorCommand c) : base (c)
        {
			bool fini = false;
			try
			{
				if(classInitialized == false) 
					throw new Exception("Unexpected behavior of static constructors.");					
				fini = true;
			}
			finally
			{
				if (!fini)
				{
					this.Dispose(true);
				}
			}
		}

		static SoVRMLKeySensor()
		{
			// Set first so that NativeDerivedClassInit's own check passes.
			classInitialized = true;
		
			// Forces SoNetBase's static constructor to run before the native setup; if it has
			// already run, this call does nothing more.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

		#region statics

		/// <summary>
		/// Sends the switch to native code, with true becoming 1 and false becoming 0.
		/// </summary>
		public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
		{
			// Applies the same flag check as the constructors to this static entry point.
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
				

			unsafe
			{
				int tmp_OnOffFlag;
				if (OnOffFlag)
				{
					tmp_OnOffFlag = (int)(1);
				}
				else
				{
					tmp_OnOffFlag = (int)(0);
				}
			
				global::Module1.epbq(tmp_OnOffFlag);
			
			}
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsEventsEnabled()
		{
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
				
		
			unsafe
			{
				bool tmp_native;
				// Any nonzero native result counts as enabled; for example, 2 yields true and 0
				// yields false.
				if (global::Module1.epbr()!=0)
				{
					tmp_native = (bool)(1 != 0);
				}
				else
				{
					tmp_native = (bool)(0 != 0);
				}
				
				bool result_native = (bool)tmp_native;
				
				return result_native;
			}
		}
		#endregion
	}
}
