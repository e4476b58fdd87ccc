/*
 * Wraps a native proximity-sensor node in a managed object and exposes its nine fields through
 * getters that refuse access once the object is disposed. The static constructor sets a per-class
 * flag, forces SoNetBase's static constructor to run, and then calls into Module1. Every
 * constructor and static method checks that flag before doing anything else. The pointer
 * constructor attaches an existing native object as this wrapper's handle. UpdateState passes that
 * handle to native code to read back the viewer's position and orientation, and two static methods
 * read and set, through Module1, whether sensor nodes send events.
 */
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes
{
  /// <summary>
///  The <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLProximitySensor"/> node generates events as the user's avatar enters,
///  exits, and moves around inside an axis-aligned box specified in the local coordinate system.<BR></BR>
///  When the user enters the box,
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLProximitySensor.enterTime">enterTime</see> is set to
///  the time of entry and the isActive field is set to TRUE.
///  When the user leaves the box,
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLProximitySensor.exitTime">exitTime</see> is set to
///  the time of exit and the isActive field is set to FALSE.
/// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  [System.ObsoleteAttribute("See documentation for more details")]
  public partial class SoVRMLProximitySensor : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
  {
    #region Field members of SoVRMLProximitySensor
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_centerOfRotation_changed;
		private IXLAVIK.Inventor.Fields.SoSFRotation m_orientation_changed;
		private IXLAVIK.Inventor.Fields.SoSFTime m_enterTime;
		/// <summary>
		/// Set only by the static constructor, as its first step; every constructor and static
		/// method here throws if it is still false.
		/// </summary>
		private static bool classInitialized;
		private IXLAVIK.Inventor.Fields.SoSFTime m_exitTime;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_size;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_center;
		private IXLAVIK.Inventor.Fields.SoSFBool m_enabled;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_position_changed;
		private IXLAVIK.Inventor.Fields.SoSFBool m_isActive;
		#endregion
		#region Public properties of SoVRMLProximitySensor
		/// <summary>
		/// Like each getter below, throws ObjectDisposedException once HasDispose is true and
		/// otherwise returns the stored field wrapper as it is.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec3f center
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_center;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFVec3f size
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_size;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFBool enabled
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_enabled;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFBool isActive
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_isActive;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFVec3f position_changed
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_position_changed;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFRotation orientation_changed
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_orientation_changed;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFVec3f centerOfRotation_changed
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_centerOfRotation_changed;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFTime enterTime
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_enterTime;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFTime exitTime
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_exitTime;
			}
		}
		#endregion
		#region constructor
		/// <summary>
		/// Runs from the static constructor after classInitialized has been set, so its own check
		/// passes there; any earlier call would throw.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
            {
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
		   Module1.dymp();
		}
		/// <summary>
		/// Internal entry point that forwards its arguments unchanged to the protected UpdateState.
		/// </summary>
		internal void CallUpdateState(out SbVec3f viewerPos, out SbRotation viewerOri, [MarshalAs(UnmanagedType.U1)] bool isInside)
		{
			UpdateState(out viewerPos, out viewerOri, isInside);
		}

		protected unsafe void UpdateState(out SbVec3f viewerPos, out SbRotation viewerOri, [MarshalAs(UnmanagedType.U1)] bool isInside)
		{
			// Native code writes into these stack locals through their addresses, and the values
			// are then copied to the out parameters.
			SbVec3f position;
			SbRotation orientation;
			// Hands over this node's unmanaged handle, the two local addresses and the isInside
			// flag.
			Module1.SoVRMLProximitySensor_updateState((global::SoVRMLProximitySensor*)UnmanagedHandle.ToPointer(), &position, &orientation, isInside);
			viewerPos = position;
			viewerOri = orientation;
			// Keeps this wrapper from being collected until the native call has returned, because
			// only its raw handle was passed.
			GC.KeepAlive(this);
		}
		
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal unsafe SoVRMLProximitySensor(System.IntPtr obj, SoNetBase.ConstructorCommand c):
		base(SoNetBase.ConstructorCommand.IXLAVIK_SIMPLE_CONSTRUCTOR)
		{
			// Becomes true only when the try body finishes; if any step throws, the finally block
			// disposes the base part and the exception still propagates.
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				// The base was built with IXLAVIK_SIMPLE_CONSTRUCTOR, so the given native object
				// becomes this wrapper's handle here, before the managed fields are initialized.
				global::SoVRMLProximitySensor* pointer = (global::SoVRMLProximitySensor*)obj.ToPointer();
				SetUnmanagedHandle(new System.IntPtr(pointer), true);
				InitializeManagedFields();
				disposeManagedMembers = true;
			}
			finally
			{
				if (!disposeManagedMembers)
				base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal SoVRMLProximitySensor(SoNetBase.ConstructorCommand c):
		base(c)
		{
			// With no native object to attach, the initialization check is the only step here that
			// can fail, and a failure disposes the base part.
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				disposeManagedMembers = true;
			}
			finally
			{
				if (!disposeManagedMembers)
				base.Dispose(true);
			}
		}
		static SoVRMLProximitySensor()
		{ 
		   // The flag must be set first because NativeDerivedClassInit throws while it is false.
		   classInitialized = true;
		   // Ensures SoNetBase's static constructor has run before the native class setup below.
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		   NativeDerivedClassInit();
		}
		/// <summary>
		/// Returns whether sensor nodes produce output events or not.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		public static bool IsEventsEnabled()
		{
			if (!classInitialized)
           	{
					throw new System.Exception("Unexpected behavior of static constructors.");
        	}
		// Any nonzero value from Module1.eplu counts as enabled; zero counts as disabled.
		bool result = ((global::Module1.eplu() != 0) ? true : false);
		return result;
		}
		/// <summary>
		/// Enables or disables sensor node events.
		/// </summary>
		public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
		{
			if (!classInitialized)
           	{
					throw new System.Exception("Unexpected behavior of static constructors.");
        	}
			// The flag crosses to native code as 1 for true and 0 for false.
			Module1.eplt(OnOffFlag ? 1 : 0);
		}
		#endregion
  }
}
