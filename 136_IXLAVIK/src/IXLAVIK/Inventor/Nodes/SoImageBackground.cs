using System;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Nodes {

	/// <summary>
	/// Draws an image as the background for viewing.
	/// 
	/// 
	/// 
	/// 
	/// SoImageBackground sets an image that is to be displayed inside the
	/// limits of the rendering area. The image can be placed according to a
	/// value out of SoImageBackground::Styles.
	/// 
	/// This image can be displayed behind all other scene objects or may be
	/// used to render a logo within a scene.
	/// 
	/// Independently of the value of style, the background
	/// is rendered over the given solid color (black by default).
	/// 
	/// The scale of the image is adjusted to the level of the bitmap loaded.
	/// For example, if an SoImageBackground node is used to load a jpeg image, the image
	/// style can be set to SoImageBackground::CENTER. Then the loaded bitmap is
	/// the size of the jpeg image.
	/// 
	/// When the jpeg image is rendered by SoImageBackground node
	/// and the style is SoImageBackground::CENTER,
	/// some parts of the solid color (see background color) may be seen when the
	/// rendering area size is larger than the jpeg image, while
	/// the part of the bitmap is not rendered into the view pane if the
	/// rendering area size is smaller than the jpeg image.
	/// 
	/// In the same case, when the style is SoImageBackground::TILE,
	/// rendering of the jpeg image is repeated, producing the tile effect.
	/// 
	/// When the style is SoImageBackground::NONE,
	/// the solid color will appear in the view pane.
	/// The image file is not loaded.
	/// 
	/// Each style is shown in the example below.
	/// The red rectangle indicates the clipping size of the image. The right
	/// side top image has no image with a RGBA value of 0x00FFFFFF.
	/// The left side top image has no image with a RGBA value of 0xFFFFFFFF.
	/// 
	/// In some implementations, when the image size is smaller than the rendering
	/// area size, and the style is NONE or TILE, a drawing may be optimized by
	/// setting image size <B>zero</B> internally. So the image loading and
	/// rendering will be skipped.
	/// 
	/// The filename and style fields are ignored if something is written into
	/// the image field.
	/// 
	/// Native file formats supported: BMP, DIB, JPG, GIF, PNG, PIC, RGB, RGBA, BW.
	/// 
	/// Reading the following types of files from the separate image files are
	/// also supported depending on the graphics driver: GL and SGIGL.
	/// 
	/// If the filename cannot be resolved or the file's format is not supported,
	/// the image field is set to size 0,0.
	/// 
	/// See Also
	/// 
	///  Overview,  SoGradientBackground,  SoBackground
	/// </summary>
	//----------------------------------------------------------
	public unsafe partial class SoImageBackground : SoBackground {
		#region Nested Types
// BeginChmOmit
		public enum Styles {
			/// <summary>
			/// Order follows the native Styles enum, since values are passed by position.
			/// </summary>
			NONE, CENTER, LOWER_LEFT, UPPER_LEFT, UPPER_RIGHT, LOWER_RIGHT,
			STRETCH, TILE, CROP, FIT
		}
// EndChmOmit
		#endregion

		#region Custom Code


// BeginChmOmit
		private IXLAVIK.Inventor.Fields.SoSFEnum<SoImageBackground.Styles> m_style;

		/// <summary>
		/// Guards all constructors and native init against running before type initialization.
		/// </summary>
		private static bool classInitialized = false;

		/// <summary>
		/// Per the class notes, filename and style are ignored once something is written into the
		/// image field.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFFilePathString m_filename;

		private IXLAVIK.Inventor.Fields.SoSFImage m_image;

		// BeginPropertyFields
		public IXLAVIK.Inventor.Fields.SoSFFilePathString filename { 
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}
				return m_filename;
			} 
		}
		/// <summary>
		/// An unresolvable file or an unsupported format leaves this at size 0,0, so callers should
		/// check its size rather than expect an exception.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFImage image { 
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}
				return m_image;
			} 
		}
		public IXLAVIK.Inventor.Fields.SoSFEnum<SoImageBackground.Styles> style { 
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}
				return m_style;
			} 
		}
		// EndPropertyFields
// EndChmOmit
		// BeginCustomCode
		static private void NativeDerivedClassInit() {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));

			// BeginNative
			{
                // Registers the native image background class exactly once per process.
                Module1.bzbo();
			}
			// EndNative
		}

		protected internal SoImageBackground(ConstructorCommand c) :
			base(c) {
			bool complete = false;
			try {
				if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));
				complete = true;
			}
			finally {
				if (!complete) Dispose(true);
			}
		}

		/// <summary>
		/// Binds an existing native node. The base always gets INTERNAL, and a failed binding
		/// disposes the wrapper.
		/// </summary>
		protected internal SoImageBackground(IntPtr obj, ConstructorCommand c) :
			base(ConstructorCommand.INTERNAL) {
			bool complete = false;
			try {
				if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));
				global::SoImageBackground* tmp = (global::SoImageBackground*)obj.ToPointer();
				IntPtr tmpPtr1 = new IntPtr(tmp);
				SetUnmanagedHandle(tmpPtr1, true);
				InitializeManagedFields();
				complete = true;
			}
			finally {
				if (!complete) Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_style = new IXLAVIK.Inventor.Fields.SoSFEnum<SoImageBackground.Styles>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "style")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_filename = new IXLAVIK.Inventor.Fields.SoSFFilePathString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "filename")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_image = new IXLAVIK.Inventor.Fields.SoSFImage(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "image")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public unsafe SoImageBackground() : this(new IntPtr(global::Module1.NewNativeObject("SoImageBackground")), SoNetBase.ConstructorCommand.CreateInstance) { }

		#region Static constructor
		/// <summary>
		/// Sets the flag first, then initializes SoNetBase, then registers the native class;
		/// reordering makes the guard throw.
		/// </summary>
		static unsafe SoImageBackground() {
            classInitialized = true;
			// Ensure that the code of the base class is already loaded
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion
		// EndCustomCode
		#endregion
	}
}
