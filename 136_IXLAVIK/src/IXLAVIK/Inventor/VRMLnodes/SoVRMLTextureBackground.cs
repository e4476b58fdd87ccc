/*
 * Wraps a native texture-background node and exposes its eleven fields through read-only getters.
 * Six of the fields hold single nodes, one per cube face. Three hold float lists: sky angles,
 * ground angles and transparency. Two hold color lists for the sky and the ground. Each getter
 * throws once the object is disposed. Initialization runs in a fixed order: the static constructor
 * sets a class flag, runs SoNetBase's static constructor, then calls Module1.dzqz, and both
 * instance constructors refuse to proceed until that flag is set.
 */
using System;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes
{
  /// <summary>
///  The <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLTextureBackground"/> node describes the backdrop around the scene
///  with sky and ground color gradients and six textures mapped onto a cube around the viewer.
/// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  [System.ObsoleteAttribute("See documentation for more details")]
  public partial class SoVRMLTextureBackground : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
  {
    #region Field members of SoVRMLTextureBackground
		private IXLAVIK.Inventor.Fields.SoSFNode m_rightTexture;
		private IXLAVIK.Inventor.Fields.SoSFNode m_leftTexture;
		private IXLAVIK.Inventor.Fields.SoSFNode m_frontTexture;
		/// <summary>
		/// Set only at the start of the static constructor; a false value makes every constructor
		/// throw.
		/// </summary>
		private static bool classInitialized;
		/// <summary>
		/// Multi-valued, like skyAngle, groundAngle, skyColor and groundColor, while the six
		/// texture fields each hold one node.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoMFFloat m_transparency;
		private IXLAVIK.Inventor.Fields.SoSFNode m_topTexture;
		private IXLAVIK.Inventor.Fields.SoMFColor m_skyColor;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_groundAngle;
		private IXLAVIK.Inventor.Fields.SoMFColor m_groundColor;
		private IXLAVIK.Inventor.Fields.SoSFNode m_bottomTexture;
		private IXLAVIK.Inventor.Fields.SoSFNode m_backTexture;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_skyAngle;
		#endregion
		#region Public properties of SoVRMLTextureBackground
		/// <summary>
		/// Throws ObjectDisposedException when HasDispose is true and otherwise returns the wrapper
		/// object itself, so changes made through it act on this node's field.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFColor groundColor
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_groundColor;
			}
		}
		public IXLAVIK.Inventor.Fields.SoMFFloat groundAngle
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_groundAngle;
			}
		}
		public IXLAVIK.Inventor.Fields.SoMFColor skyColor
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_skyColor;
			}
		}
		public IXLAVIK.Inventor.Fields.SoMFFloat skyAngle
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_skyAngle;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFNode backTexture
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_backTexture;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFNode bottomTexture
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_bottomTexture;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFNode frontTexture
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_frontTexture;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFNode leftTexture
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_leftTexture;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFNode rightTexture
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_rightTexture;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFNode topTexture
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_topTexture;
			}
		}
		public IXLAVIK.Inventor.Fields.SoMFFloat transparency
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_transparency;
			}
		}
		#endregion
		#region constructor
		/// <summary>
		/// Called from the static constructor once the flag is true; the check makes any earlier
		/// call fail.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
            {
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
		   Module1.dzqz();
		}
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal unsafe SoVRMLTextureBackground(System.IntPtr obj, SoNetBase.ConstructorCommand c):
		base(SoNetBase.ConstructorCommand.IXLAVIK_SIMPLE_CONSTRUCTOR)
		{
			// Tracks whether construction finished; left false by any exception, which leads the
			// finally block to dispose the base part.
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				// The base was created with IXLAVIK_SIMPLE_CONSTRUCTOR, so the passed native
				// object is attached here as the handle, and then the managed fields are set up.
				global::SoVRMLTextureBackground* pointer = (global::SoVRMLTextureBackground*)obj.ToPointer();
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
		protected internal SoVRMLTextureBackground(SoNetBase.ConstructorCommand c):
		base(c)
		{
			// Here the only step that can fail is the initialization check, and on failure the
			// base part is disposed before the exception leaves.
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
		static SoVRMLTextureBackground()
		{ 
		   // Must come before NativeDerivedClassInit, which throws while the flag is false.
		   classInitialized = true;
		   // Forces SoNetBase's static constructor to run first, so the base type is ready before
		   // this class's native setup.
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		   NativeDerivedClassInit();
		}
		#endregion
  }
}
