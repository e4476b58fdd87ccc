/*
 * Wraps a native VRML time sensor node and exposes its time fields (start, stop, pause, resume and
 * cycle interval) and its enabled and loop flags through getters that throw after disposal.
 * Instances come either from forwarding a command to the base class or from adopting a native
 * pointer. This class has no static constructor of its own, so the static EnableEvents and
 * IsEventsEnabled each run SoNetBase's static constructor directly before exchanging the switch
 * with native code as an integer.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;

using System.Runtime.InteropServices;

using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// This is the VRML97 SoVRMLTimeSensor node class.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class SoVRMLTimeSensor : SoVRMLInterpolator
    {
        #region fields

        private SoSFTime m_resumeTime;    
        private SoSFTime m_startTime;    
        private SoSFTime m_stopTime;    
        private SoSFTime m_pauseTime;    
        private SoSFTime m_cycleInterval;    
        /// <summary>
        /// These are the only non-time fields: enabled and loop are single booleans.
        /// </summary>
        private SoSFBool m_enabled;    
        private SoSFBool m_loop;     
        #endregion

		#region properties

        /// <summary>
        /// The cycleInterval field.
        /// </summary>
        public SoSFTime cycleInterval
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_cycleInterval;
            }
        }

        /// <summary>
        /// The enabled field.
        /// </summary>
        public SoSFBool enabled
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_enabled;
            }
        }

        /// <summary>
        /// The loop field.
        /// </summary>
        public SoSFBool loop
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_loop;
            }
        }

        /// <summary>
        /// The pauseTime field.
        /// </summary>
        public SoSFTime pauseTime
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_pauseTime;
            }
        }

        /// <summary>
        /// The resumeTime field.
        /// </summary>
        public SoSFTime resumeTime
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_resumeTime;
            }
        }

        /// <summary>
        /// The startTime field.
        /// </summary>
        public SoSFTime startTime
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_startTime;
            }
        }

        /// <summary>
        /// The stopTime field.
        /// </summary>
        public SoSFTime stopTime
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_stopTime;
            }
        }
        #endregion

		#region Constructor & Destructor

		/// <summary>
		/// Adopts an existing native object; the base gets Disable and c is not read.
		/// </summary>
		protected internal SoVRMLTimeSensor(IntPtr obj, ConstructorCommand  c)
		:base(ConstructorCommand.Disable)
		{
			bool fini = false;
			try
			{
				unsafe
				{
					void* tmp_ptr = obj.ToPointer();
					IntPtr this_tmp = new IntPtr(tmp_ptr);
					// Registers the address from obj as this wrapper's unmanaged handle before any
					// managed field setup.
					SetUnmanagedHandle( this_tmp, true);
				}
				InitializeManagedFields();

				fini = true;

			}
			finally
			{
				// fini is false only when an exception is propagating, so Dispose(true) runs on
				// the half-built object first.
				if (!fini)
				{
					this.Dispose(true);
				}
			}

		}

		/// <summary>
		/// Only forwards c; the body adds nothing.
		/// </summary>
		protected internal SoVRMLTimeSensor(ConstructorCommand c) : base (c)
        {
		}
		#endregion

		#region statics

		public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
		{
			// Runs SoNetBase's static constructor before any native call if it has not run yet;
			// repeated calls do nothing further.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			unsafe
			{
				// true is sent as 1 and false as 0, because the native entry takes an int.
				int tmp_OnOffFlag;
				if (OnOffFlag)
				{
					tmp_OnOffFlag = (int)(1);
				}
				else
				{
					tmp_OnOffFlag = (int)(0);
				}
			
				global::Module1.epsj(tmp_OnOffFlag);
			
			}
		}

		/// <summary>
		/// Returns true for any nonzero value from Module1.epsk, so 1 and 5 both mean enabled and
		/// only 0 means disabled.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsEventsEnabled()
		{
			// Same initialization step as in EnableEvents.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			unsafe
			{
				bool tmp_native;
				if (global::Module1.epsk()!=0)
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
