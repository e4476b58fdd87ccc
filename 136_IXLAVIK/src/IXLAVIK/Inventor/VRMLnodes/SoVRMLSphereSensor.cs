using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes
{
  /// <summary>
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSphereSensor"/> maps pointing device motion into a
///  rotation about the origin of the local coordinate system.
///  The sensor affects the geometry that shares its parent node.
///  <p>The <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSphereSensor.offset">offset</see> field holds the
///  initial rotation. If
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSphereSensor.autoOffset">autoOffset</see> is TRUE,
///  the offset field is updated with the last rotation when the sensor is deactivated.
///  <p>The <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSphereSensor.description">description</see> field
///  is a text that describes the sensor.
/// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  [System.ObsoleteAttribute("See documentation for more details")]
  public partial class SoVRMLSphereSensor : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
  {
    #region Field members of SoVRMLSphereSensor
		/// <summary>
		/// The enabled field here is per node, while EnableEvents below switches event output for
		/// the whole type.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFString m_description;
		private static bool classInitialized;
		private IXLAVIK.Inventor.Fields.SoSFBool m_autoOffset;
		private IXLAVIK.Inventor.Fields.SoSFBool m_enabled;
		private IXLAVIK.Inventor.Fields.SoSFRotation m_offset;
		#endregion
		#region Public properties of SoVRMLSphereSensor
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
		public IXLAVIK.Inventor.Fields.SoSFRotation offset
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_offset;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFBool autoOffset
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_autoOffset;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFString description
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_description;
			}
		}
		#endregion
		#region constructor
		/// <summary>
		/// The flag check can only fail if this method runs outside the static constructor's normal
		/// order.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
            {
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
		   Module1.dzaz();
		}
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal unsafe SoVRMLSphereSensor(System.IntPtr obj, SoNetBase.ConstructorCommand c):
		base(SoNetBase.ConstructorCommand.IXLAVIK_SIMPLE_CONSTRUCTOR)
		{
			// The handle-taking path disposes the base object on failure; the flag flips only
			// after all setup succeeds.
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				// The pointer must address a native sphere sensor; no runtime type check is made.
				global::SoVRMLSphereSensor* pointer = (global::SoVRMLSphereSensor*)obj.ToPointer();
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
		protected internal SoVRMLSphereSensor(SoNetBase.ConstructorCommand c):
		base(c)
		{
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
		/// <summary>
		/// Enables or disables sensor node events.
		/// </summary>
		public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
		{
			if (!classInitialized)
           	{
					throw new System.Exception("Unexpected behavior of static constructors.");
        	}
			// Global switch passed as 1 or 0; its state is read back by IsEventsEnabled through a
			// separate native call.
			Module1.epoe(OnOffFlag ? 1 : 0);
		}
		/// <summary>
		/// Forces base static setup and then native class init; both depend on classInitialized
		/// already being true.
		/// </summary>
		static SoVRMLSphereSensor()
		{ 
		   classInitialized = true;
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
		// Any nonzero native result maps to true.
		bool result = ((global::Module1.epof() != 0) ? true : false);
		return result;
		}
		#endregion
  }
}
