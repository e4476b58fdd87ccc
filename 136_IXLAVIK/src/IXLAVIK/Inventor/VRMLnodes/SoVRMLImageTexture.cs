namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

	/// <summary>
	/// Node that defines a texture map by filename.
	///  
	/// <para>This node defines a texture map by filename (URL) rather than embedding
	/// the texture data in the graph.</para>
	/// 
	/// <para></para>
	/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLTexture"/>,  <see
	/// cref="IXLAVIK.Inventor.Nodes.SoNode"/>,  <see
	/// cref="IXLAVIK.Inventor.Elements.SoGLTextureImageElement"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLMultiTexture"/>, <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLPixelTexture"/>, <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLTextureCoordinate"/>, <see
	/// cref="IXLAVIK.Inventor.Fields.SoSFEnum"/></para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("See documentation for more details")]
	public partial class SoVRMLImageTexture : SoVRMLTexture
	{
		/// <summary>
		/// The "file type" for a bitmap file -- strictly speaking, not part of the VRML specification, but sometimes needed
		/// to assist in negotiating through the many formats available and choosing the correct or most efficient approach.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.SetBitmapFileType(FileTypes)"/>, <see
		/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.GetBitmapFileType()"/>,  <see
		/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.AllowPrequalifyFile(bool)"/></para>
		/// </summary>
		public enum FileTypes
		{
			/// <summary>
			/// The order of these values is passed to the native side by cast in SetBitmapFileType
			/// and GetBitmapFileType, so it must not change. NUM_FILETYPES is a count, not a file
			/// type.
			/// </summary>
			UNKNOWN,
			RGB,
			SGI,
			TIFF,
			GIF,
			JPEG,
			BMP,
			PNG,
			JPEG2000,
			PGX,
			PNM,
			RAS,
			DDS,
			HDRI,
			NUM_FILETYPES
		}

		/// <summary>
		/// A Prequalify procedure to give the Image texture an opportunity to "dis-allow" certain files.
		/// Note that this is a static function, and that if multiple instances of the node exist each of
		/// them is polled for their filenames.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.ImagePrequalifyFileUserDataCallback"/>,  <see
		/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.AllowPrequalifyFile(bool)"/></para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Obsolete("See documentation for more details")]
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool ImagePrequalifyFileCallback(string name_0, SoVRMLImageTexture name_2);
		/// <summary>
		/// Static callback shared by every image texture, so one filter applies to all instances.
		/// </summary>
		internal static ImagePrequalifyFileCallback m_prequalifyFileCallBack = null;
		/// <summary>
		/// The user-data callback and its data are paired and read by
		/// InvokeImagePrequalifyFileCallback.
		/// </summary>
		protected static ImagePrequalifyFileUserDataCallback pfUserDataCB = null;
		protected static object pfUserData = null;
		static private bool classInitialized = false;
		static private int liveInstanceCount;
		private SoMFFilePathString m_url;

		protected internal SoVRMLImageTexture(SoNetBase.ConstructorCommand c) : base(c)
		{
			System.Threading.Interlocked.Increment(ref liveInstanceCount);
			var succeeded = false;
			try {
				if (classInitialized == false) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				succeeded = true; 
			}
			finally {
				// If we got an exception, could there be a half-created object? 
				if (succeeded == false) {
					base.Dispose(true);
				}
			}
		}

		protected internal SoVRMLImageTexture(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.MANAGED)
		{
			System.Threading.Interlocked.Increment(ref liveInstanceCount);
			var succeeded = false;
			try {
				if (classInitialized == false) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				unsafe {
					global::SoVRMLImageTexture* native = (global::SoVRMLImageTexture*)obj.ToPointer();
					IntPtr tmp = new IntPtr(native);
					SetUnmanagedHandle(tmp, true);
				}
				// Image textures are marked as candidates for a strong reference because they take
				// part in the static callback state.
				CandidateForStrongReference = true;
				InitializeManagedFields();
				succeeded = true; 
			}
			finally {
				// If we got an exception, could there be a half-created object? 
				if (succeeded == false) {
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// If there is a function to be used to pre-evaluate a file, then we need to cache that function pointer...note we must
		/// handle the few cases where users have first set it, then cleared it upon destructors.
		///  This line of code handles this case.
		/// </summary>
		/// <remarks>
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.PrequalifyFileCallBack"/></para>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// A managed dispose is refused while the node is still referenced.
			if (disposingManaged) {
				if (IsDisposable == false) {
					throw new IllegalObjectStateException(@"Object still referenced.");
				}
			}
			// The callback is static, so it is cleared only when the last live image texture is
			// disposed.
			if (HasDispose == false && System.Threading.Interlocked.Decrement(ref liveInstanceCount) == 0 && PrequalifyFileCallBack != null) {
				PrequalifyFileCallBack = null;
			}
			// Base disposal runs after the callback has been detached.
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// URL containing JPEG image data.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoMFFilePathString"/></para>
		/// </summary>
		public SoMFFilePathString url
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_url;
			}
		}

		/// <summary>
		/// This method returns the bitmap file type, based on the SoVRMLImageTexture's BitmapFileType
		/// field.  For higher performance, you may wish to use traversal-dependent 
		/// methods, such as described in SoStateElement.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.FileTypes"/></para>
		/// </summary>
		public FileTypes GetBitmapFileType()
		{
unsafe {
				void* _this = UnmanagedHandle.ToPointer();
				// The native enum value is cast straight to FileTypes, so both enums must keep the
				// same numbering.
				return (FileTypes)SoNative.SoVRMLImageTexture_getBitmapFileType((IntPtr)_this);
			}
		}

		/// <summary>
		/// A method to see if you are allowing this image texture to "tag" it's own file type when
		/// it sees UNKNOWN for the BitmapFileType tag. This only applies to the case where the
		/// file name does not have a standard suffix.
		/// 
		/// <para></para>
		/// </summary>
		public void AllowPrequalifyFile([MarshalAs(UnmanagedType.U1)] bool name_31168)
		{
unsafe {
				void* _this = UnmanagedHandle.ToPointer();
				// The bool is passed to the native side as 0 or 1.
				int tmpname_31168 = name_31168 ? 1 : 0;
				SoNative.SoVRMLImageTexture_allowPrequalifyFile((IntPtr)_this, tmpname_31168);
			}
		}

		/// <summary>
		/// A bitmap file type accessor -- recommended only to developers who are operating on
		/// a fully constructed SoVRMLImageTexture prior to traversal (since the values will be overridden when bitmaps are read in).
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.FileTypes"/></para>
		/// </summary>
		public void SetBitmapFileType(FileTypes in_type)
		{
unsafe {
				void* _this = UnmanagedHandle.ToPointer();
				// The managed value is cast to the native FileType without range checking; it
				// relies on the two enums matching.
				SoNative.SoVRMLImageTexture_setBitmapFileType((IntPtr)_this, (global::SoVRMLImageTexture.FileType)in_type);
			}
		}

		/// <summary>
		/// The function type for image pre-qualify callback procedures with user data.
		/// 
		/// <para></para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), System.Obsolete]
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool ImagePrequalifyFileUserDataCallback(string filename, SoVRMLImageTexture node, object userData);

		[return: MarshalAs(UnmanagedType.U1)]
		private static bool InvokeImagePrequalifyFileCallback(string filename, SoVRMLImageTexture node)
		{
			// With no user-data callback stored, the adapter returns false for every file.
			if (pfUserDataCB != null) {
				return pfUserDataCB(filename, node, pfUserData);
			}
			return false;
		}

		/// <summary>
		/// The setImagePrequalifyFileCallback function is [OBSOLETE]. Use
		/// <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.PrequalifyFileCallBack"/>
		/// instead.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.PrequalifyFileCallBack"/></para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), System.Obsolete("Use PrequalifyFileCallBack property instead.")]
		public static void SetImagePrequalifyFileCallback(ImagePrequalifyFileUserDataCallback cb, object userData)
		{
			// The callback and its data are stored before the adapter is installed, so the adapter
			// never pairs a new callback with old data.
			pfUserDataCB = cb;
			pfUserData = userData;
			PrequalifyFileCallBack = new ImagePrequalifyFileCallback(InvokeImagePrequalifyFileCallback);
		}

		/// <summary>
		/// The setImagePrequalifyFileCallback2 function is [OBSOLETE]. <see
		/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.PrequalifyFileCallBack"/>
		/// instead.
		/// 
		/// <para></para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), System.Obsolete("Use PrequalifyFileCallBack property instead.")]
		public static void SetImagePrequalifyFileCallback(ImagePrequalifyFileCallback cb)
		{
			// Replaces the whole static callback; a stored user-data callback is no longer reached
			// through this path.
			PrequalifyFileCallBack = cb;
		}

		/// <summary>
		/// Provides access to the communication session for an alternate (and
		/// preferred) function callback.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.PrequalifyFileCallBack"/></para>
		/// </summary>
		public static ImagePrequalifyFileCallback PrequalifyFileCallBack
		{
			get
			{
				if (classInitialized == false) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				// Ensures the SoNetBase runtime is initialized before the static callback is read.
				RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
				return m_prequalifyFileCallBack;
			}
			set
			{
				m_prequalifyFileCallBack = value;
				// Only whether a callback is set reaches native code.
				Module1.SoVRMLImageTexture_setPrequalifyFileCallBack(value != null);
			}
		}

		private static void ExtraStaticConstructor()
		{
			 // Resets the user-data pair; called once, after native registration.
			 pfUserDataCB = null;
			 pfUserData = null;
		}

		private static void NativeDerivedClassInit()
		{
			if (classInitialized == false) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			SoNative.SoVRMLImageTexture_initClass();
		}

		/// <summary>
		/// Static constructor
		/// </summary>
		/// <remarks>
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLImageTexture.ImagePrequalifyFileCallback"/></para>
		/// </remarks>
		static SoVRMLImageTexture()
		{
			// Flag first, then SoNetBase, then clear the callback, then register natively and
			// reset the user data; NativeDerivedClassInit throws if the flag is not yet set.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// The callback is cleared before registration so native code never sees a delegate
			// left over from earlier state.
			m_prequalifyFileCallBack = null;
			NativeDerivedClassInit();
			ExtraStaticConstructor();
		}
	}
}
