/*
 * Wraps a native sound node and exposes its twelve fields, covering source, position, direction,
 * attenuation ranges, intensity, priority, spatialization and Doppler settings, as read-only
 * getters. The getters hand out field wrapper objects instead of values, so callers read and write
 * through those wrappers. Construction follows a fixed order. The static constructor marks the
 * class initialized, runs SoNetBase's static constructor, then calls Module1.dyvt. An instance is
 * built either around an existing native pointer or from a constructor command alone, and a failed
 * construction disposes the base part before the exception escapes.
 */
using System;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes
{
  /// <summary>
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSound"/> is a node for spatialized audio rendering.
///  <p>The source field holds the node that produces the sound. The
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSound.location">location</see> and
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSound.direction">direction</see> fields position the sound,
///  and the
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSound.minFront">minFront</see>,
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSound.minBack">minBack</see>,
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSound.maxFront">maxFront</see> and
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLSound.maxBack">maxBack</see> fields
///  define the inner and outer ellipsoids used for distance attenuation.
///  <p>If spatialize is TRUE, the sound is spatialized relative to the viewer;
///  otherwise it is played without spatialization.
/// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  [System.ObsoleteAttribute("See documentation for more details")]
  public partial class SoVRMLSound : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
  {
    #region Field members of SoVRMLSound
		private IXLAVIK.Inventor.Fields.SoSFBool m_spatialize;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_minFront;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_direction;
		/// <summary>
		/// Shared by all instances; it is false until the static constructor starts, and
		/// constructors refuse to run while it is false.
		/// </summary>
		private static bool classInitialized;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_dopplerVelocity;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_dopplerFactor;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_location;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_maxBack;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_minBack;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_maxFront;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_priority;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_intensity;
		private IXLAVIK.Inventor.Fields.SoSFNode m_source;
		#endregion
		#region Public properties of SoVRMLSound
		/// <summary>
		/// Each getter checks HasDispose first, so a disposed node throws ObjectDisposedException
		/// instead of returning a field wrapper.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat maxFront
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_maxFront;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFFloat minBack
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_minBack;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFFloat maxBack
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_maxBack;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFNode source
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_source;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFFloat intensity
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_intensity;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFFloat priority
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_priority;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFVec3f location
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_location;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFVec3f direction
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_direction;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFFloat minFront
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_minFront;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFBool spatialize
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_spatialize;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFFloat dopplerFactor
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_dopplerFactor;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFFloat dopplerVelocity
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_dopplerVelocity;
			}
		}
		#endregion
		#region constructor
		/// <summary>
		/// Its own check relies on the static constructor having set classInitialized before
		/// calling it.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
            {
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
		   Module1.dyvt();
		}
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal unsafe SoVRMLSound(System.IntPtr obj, SoNetBase.ConstructorCommand c):
		base(SoNetBase.ConstructorCommand.IXLAVIK_SIMPLE_CONSTRUCTOR)
		{
			// Stays false if the check or any handle step throws, which makes the finally block
			// call base.Dispose(true).
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				// The incoming pointer is cast to the native sound type and stored as the
				// unmanaged handle, with true passed as the second argument.
				global::SoVRMLSound* pointer = (global::SoVRMLSound*)obj.ToPointer();
				SetUnmanagedHandle(new System.IntPtr(pointer), true);
				// Runs only after the handle is set, so field setup can use the attached native
				// node.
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
		protected internal SoVRMLSound(SoNetBase.ConstructorCommand c):
		base(c)
		{
			// This overload only forwards the command to the base and checks initialization, so a
			// disposal here can come only from that check.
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
		static SoVRMLSound()
		{ 
		   // Set before NativeDerivedClassInit is called, because that method throws while the
		   // flag is false.
		   classInitialized = true;
		   // Makes sure SoNetBase's static constructor has finished before this class does its
		   // native setup.
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		   NativeDerivedClassInit();
		}
		#endregion
  }
}
