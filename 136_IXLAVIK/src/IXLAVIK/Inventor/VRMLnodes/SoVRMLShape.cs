using System;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes
{
  /// <summary>
///  <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLShape"/> combines a geometry node and an optional appearance node.
///  The geometry field holds the node that defines the shape of the object to be rendered,
///  and the appearance field holds the node that defines how it looks.
///  If the appearance field is NULL, the shape is rendered unlit.
/// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  [System.ObsoleteAttribute("See documentation for more details")]
  public partial class SoVRMLShape : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
  {
    #region Cachings enumeration
    /// <summary>
    /// Values are implicit: OFF = 0, ON = 1, AUTO = 2. Reordering them changes the numbers stored
    /// in the enum fields.
    /// </summary>
    public enum Cachings
	{
		/// <summary>
	/// Caching is disabled.
	/// </summary>
		OFF,
		/// <summary>
	/// Caching is enabled.
	/// </summary>
		ON,
		/// <summary>
	/// Caching is decided automatically.
	/// </summary>
		AUTO,
	}
	#endregion
    #region Field members of SoVRMLShape
		private IXLAVIK.Inventor.Fields.SoSFEnum<SoVRMLShape.Cachings> m_renderCaching;
		private IXLAVIK.Inventor.Fields.SoSFEnum<SoVRMLShape.Cachings> m_boundingBoxCaching;
		/// <summary>
		/// Must be true before any constructor or static method runs; see the static constructor
		/// below.
		/// </summary>
		private static bool classInitialized;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_bboxSize;
		private IXLAVIK.Inventor.Fields.SoSFNode m_appearance;
		private IXLAVIK.Inventor.Fields.SoSFNode m_geometry;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_bboxCenter;
		#endregion
		#region Public properties of SoVRMLShape
		public IXLAVIK.Inventor.Fields.SoSFNode appearance
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_appearance;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFNode geometry
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_geometry;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFVec3f bboxCenter
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_bboxCenter;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFVec3f bboxSize
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_bboxSize;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFEnum<SoVRMLShape.Cachings> renderCaching
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_renderCaching;
			}
		}
		public IXLAVIK.Inventor.Fields.SoSFEnum<SoVRMLShape.Cachings> boundingBoxCaching
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_boundingBoxCaching;
			}
		}
		#endregion
		#region constructor
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
            {
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
		   Module1.dytv();
		}
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal SoVRMLShape(SoNetBase.ConstructorCommand c):
		base(c)
		{
			// Without a handle, no field wrappers are created here, so the properties return
			// whatever a subclass or base assigns.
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
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal unsafe SoVRMLShape(System.IntPtr obj, SoNetBase.ConstructorCommand c):
		base(SoNetBase.ConstructorCommand.IXLAVIK_SIMPLE_CONSTRUCTOR)
		{
			// Cleared only after the handle and fields are set up; any failure in between disposes
			// the base object.
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				global::SoVRMLShape* pointer = (global::SoVRMLShape*)obj.ToPointer();
				SetUnmanagedHandle(new System.IntPtr(pointer), true);
				// Must follow SetUnmanagedHandle, since the field wrappers refer to the native
				// node just attached.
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
		/// Returns the number of render caches that this node uses.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		[System.ObsoleteAttribute("See documentation for more details")]
		public static int GetNumRenderCaches()
		{
			if (!classInitialized)
           	{
					throw new System.Exception("Unexpected behavior of static constructors.");
        	}
		// Returns the native count unchanged, with no range check.
		int result = (global::Module1.epnd());
		return result;
		}
		/// <summary>
		/// The order matters: flag first, then base static setup, then this type's native init.
		/// </summary>
		static SoVRMLShape()
		{ 
		   classInitialized = true;
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		   NativeDerivedClassInit();
		}
		/// <summary>
		/// Sets the number of render caches that this node uses.
		/// </summary>
		[System.ObsoleteAttribute("See documentation for more details")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void SetNumRenderCaches(System.Int32 howMany)
		{
			if (!classInitialized)
           	{
					throw new System.Exception("Unexpected behavior of static constructors.");
        	}
			// howMany goes to native code unchecked; the setting is static and applies to the node
			// type, not one instance.
			Module1.epnc(howMany);
		}
		#endregion
  }
}
