using System;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes
{
  /// <summary>
///  The <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLPixelTexture"/> node defines a 2D image-based texture map as an explicit array of
///  pixel values and parameters controlling tiling repetition of the texture onto geometry.
///  The image field defines the width, height,
///  the number of components in the image and an array of pixel values.
///  A value of zero for height or width means that no texture is present (i.e. texturing is disabled).
///  If numComponents is zero, then no texture is present (i.e. texturing is disabled).
/// </summary>
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
  [System.ObsoleteAttribute("See documentation for more details")]
  public partial class SoVRMLPixelTexture : IXLAVIK.Inventor.VRMLnodes.SoVRMLTexture
  {
    #region Field members of SoVRMLPixelTexture
		/// <summary>
		/// The only field is image; the base texture type supplies the rest.
		/// </summary>
		private static bool classInitialized;
		private IXLAVIK.Inventor.Fields.SoSFImage m_image;
		#endregion
		#region Public properties of SoVRMLPixelTexture
		public IXLAVIK.Inventor.Fields.SoSFImage image
		{
			get 
			{
				if (HasDispose)
				{
				throw (new System.ObjectDisposedException("Object already disposed."));
				}
				return m_image;
			}
		}
		#endregion
		#region constructor
		/// <summary>
		/// Per-type native setup; the flag guard enforces that the static constructor ran first.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
            {
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
		   Module1.dxwo();
		}
		/// <summary>
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal SoVRMLPixelTexture(SoNetBase.ConstructorCommand c):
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
		/// Internal constructor, do not use it.
		/// </summary>
		protected internal unsafe SoVRMLPixelTexture(System.IntPtr obj, SoNetBase.ConstructorCommand c):
		base(SoNetBase.ConstructorCommand.IXLAVIK_SIMPLE_CONSTRUCTOR)
		{
			// Set to true only after the handle and the image wrapper exist; otherwise the base is
			// disposed.
			var disposeManagedMembers = false;
			try
			{
				if (!classInitialized)
				{
				throw new System.Exception("Unexpected behavior of static constructors.");
				}
				// The handle must be a native pixel texture; the cast is unchecked.
				global::SoVRMLPixelTexture* pointer = (global::SoVRMLPixelTexture*)obj.ToPointer();
				SetUnmanagedHandle(new System.IntPtr(pointer), true);
				// Builds the image field wrapper against the handle attached just before.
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
		/// Base static setup is forced before native init so the base type is ready first.
		/// </summary>
		static SoVRMLPixelTexture()
		{ 
		   classInitialized = true;
		   System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
		   NativeDerivedClassInit();
		}
		#endregion
  }
}
