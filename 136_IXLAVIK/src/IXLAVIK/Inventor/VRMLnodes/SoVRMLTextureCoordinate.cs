/*
 * Wraps a native texture-coordinate node whose single multi-valued point field is exposed through
 * a getter that throws once the object is disposed. The static constructor sets a class flag, runs
 * SoNetBase's static constructor, then calls Module1.dzsx. Both instance constructors check that
 * flag, and one of them also attaches an existing native object as the handle.
 */
using System;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes
{
  /// <summary>
///  The <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLTextureCoordinate"/> node specifies a set of 2D texture coordinates used by vertex-based geometry nodes
///  to map textures to the vertices of subsequent surfaces.
/// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  [System.ObsoleteAttribute("See documentation for more details")]
  public partial class SoVRMLTextureCoordinate : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
  {
    #region Field members of SoVRMLTextureCoordinate
		/// <summary>
		/// Set only by the static constructor; each constructor throws while it is false.
		/// </summary>
		private static bool classInitialized;
		private IXLAVIK.Inventor.Fields.SoMFVec2f m_point;
		#endregion
		#region Public properties of SoVRMLTextureCoordinate
		public IXLAVIK.Inventor.Fields.SoMFVec2f point
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_point;
			}
		}
		#endregion
		#region constructor
		/// <summary>
		/// Succeeds only after the static constructor has set classInitialized.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
            {
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
		   Module1.dzsx();
		}
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal unsafe SoVRMLTextureCoordinate(System.IntPtr obj, SoNetBase.ConstructorCommand c):
		base(SoNetBase.ConstructorCommand.IXLAVIK_SIMPLE_CONSTRUCTOR)
		{
			// If the check or any handle step throws, this stays false and the finally block
			// disposes the base part.
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				// The passed native object becomes the handle before InitializeManagedFields runs.
				global::SoVRMLTextureCoordinate* pointer = (global::SoVRMLTextureCoordinate*)obj.ToPointer();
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
		protected internal SoVRMLTextureCoordinate(SoNetBase.ConstructorCommand c):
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
		static SoVRMLTextureCoordinate()
		{ 
		   // Set first because NativeDerivedClassInit throws while it is false.
		   classInitialized = true;
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		   NativeDerivedClassInit();
		}
		#endregion
  }
}
