using System;

namespace IXLAVIK.Inventor.Nodes {
	/// <summary>
	/// Draws a MxN sized mesh filled with an interpolated color.
	/// 
	/// 
	/// This is useful for 
	/// using a gradient as the viewer background.
	/// 
	/// The color of the mesh creates a color gradient starting with the first color
	/// color0 at the 0 index (first corner) of the mesh and interpolating to a color
	/// color1 at the MxN index (last corner) of the mesh.
	/// 
	/// Unlike the background color and image which are drawn before any scene
	/// graphics are rendered, this mesh is drawn in the 3D scene using the Z
	/// depth to control vertexing against other scene objects.
	/// 
	/// Setting swapColors will start the gradient at color1 and end the gradient
	/// with color0.
	/// 
	/// See Also
	/// 
	///  Overview,  SoImageBackground,  SoColorBackground
	/// </summary>
	//----------------------------------------------------------
	public unsafe partial class SoGradientBackground : SoBackground {
		#region Instance Fields

// BeginChmOmit
		new private IXLAVIK.Inventor.Fields.SoSFBool m_swapColors;

		/// <summary>
		/// Checked by both constructors and by native init; only the static constructor sets it.
		/// </summary>
		private static bool classInitialized = false;

		private IXLAVIK.Inventor.Fields.SoSFColor m_color0;

		private IXLAVIK.Inventor.Fields.SoSFColor m_color1;

// EndChmOmit
		// BeginPropertyFields
		public IXLAVIK.Inventor.Fields.SoSFColor color0 { 
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}
				return m_color0;
			} 
		}
		public IXLAVIK.Inventor.Fields.SoSFColor color1 { 
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}
				return m_color1;
			} 
		}
		/// <summary>
		/// Hides the base member of the same name; this returns the SoSFBool bound to this node.
		/// </summary>
		new public IXLAVIK.Inventor.Fields.SoSFBool swapColors { 
			get { 
				if (HasDispose) {
					throw new System.ObjectDisposedException("Object already disposed."); 
				}
				return m_swapColors;
			} 
		}
		// EndPropertyFields
		#endregion
		#region Custom Code
		static private void NativeDerivedClassInit() {
            if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));

			// BeginNative
			{
                // Registers the native gradient background class once, during type initialization.
                Module1.byof();
			}
			// EndNative
		}

		/// <summary>
		/// Adopts an existing native gradient node. The handle is set before the colour fields are
		/// built from it.
		/// </summary>
		protected internal SoGradientBackground(IntPtr obj, ConstructorCommand c) :
			base(ConstructorCommand.INTERNAL) {
			bool complete = false;
			try {
				if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));
				global::SoGradientBackground* tmp = (global::SoGradientBackground*)obj.ToPointer();
				IntPtr tmpPtr1 = new IntPtr(tmp);
				SetUnmanagedHandle(tmpPtr1, true);
				InitializeManagedFields();
				complete = true;
			}
			finally {
				// Disposes the wrapper if the cast, the handle binding or field setup throws.
				if (!complete) Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_swapColors = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "swapColors")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_color0 = new IXLAVIK.Inventor.Fields.SoSFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "color0")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_color1 = new IXLAVIK.Inventor.Fields.SoSFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "color1")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public unsafe SoGradientBackground() : this(new IntPtr(global::Module1.NewNativeObject("SoGradientBackground")), SoNetBase.ConstructorCommand.CreateInstance) { }

		protected internal SoGradientBackground(ConstructorCommand c) :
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

		#region Static constructor
		/// <summary>
		/// The flag is set before NativeDerivedClassInit, which would otherwise throw.
		/// </summary>
		static unsafe SoGradientBackground() {
			classInitialized = true;
			// Ensure that the code of the base class is already loaded
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion
		#endregion
	}
}
