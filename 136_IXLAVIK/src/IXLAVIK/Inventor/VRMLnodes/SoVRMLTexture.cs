namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

	/// <summary>
	/// Base class for VRML nodes that deal with texture mapping.
	///  
	/// <para>This class doesn't do anything, and should never be instantiated.</para>
	/// 
	/// <para></para>
	/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLNode"/>, <see
	/// cref="IXLAVIK.Inventor.Nodes.SoNode"/>, <see
	/// cref="IXLAVIK.Inventor.Elements.SoGLTextureImageElement"/>, <see
	/// cref="IXLAVIK.Inventor.Fields.SoSFBitMask"/>, <see
	/// cref="IXLAVIK.Inventor.Fields.SoSFEnum"/>, <see cref="IXLAVIK.Inventor.Misc.SoBase"/></para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("See documentation for more details")]
	public partial class SoVRMLTexture : SoVRMLNode
	{
		/// <summary>
		/// Set only by the static constructor; both constructors refuse to run until it is true.
		/// </summary>
		static private bool classInitialized = false;
		private SoSFBool m_repeatT;
		private SoSFBool m_repeatS;

		/// <summary>
		/// Only checks static initialization; the SoVRMLNode base performs the construction.
		/// </summary>
		protected internal SoVRMLTexture(SoNetBase.ConstructorCommand c) : base(c)
		{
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

		/// <summary>
		/// Adopts an existing native texture node. MANAGED keeps the base chain from creating a
		/// second one.
		/// </summary>
		protected internal SoVRMLTexture(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.MANAGED)
		{
			var succeeded = false;
			try {
				if (classInitialized == false) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				unsafe {
					global::SoVRMLTexture* native = (global::SoVRMLTexture*)obj.ToPointer();
					IntPtr tmp = new IntPtr(native);
					// Must precede InitializeManagedFields, which binds repeatS and repeatT to
					// this native node.
					SetUnmanagedHandle(tmp, true);
				}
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
		/// Repeat texture along s axis.  By default this is set to TRUE.
		/// If this is TRUE, the s texture coordinate will be interpreted
		/// like s % 1.0.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoSFBool"/></para>
		/// </summary>
		public SoSFBool repeatS
		{
			get
			{
				// Both repeat accessors throw after disposal rather than expose fields of a freed
				// node.
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_repeatS;
			}
		}

		/// <summary>
		/// Repeat texture along t axis.  By default this is set to TRUE.
		/// If this is TRUE, the t texture coordinate will be interpreted
		/// like t % 1.0.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoSFBool"/></para>
		/// </summary>
		public SoSFBool repeatT
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_repeatT;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (classInitialized == false) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// Registers the texture type natively; it runs after SoVRMLNode's registration because
			// the static constructors run in base-first order.
			SoNative.SoVRMLTexture_initClass();
		}

		/// <summary>
		/// Static constructor
		/// </summary>
		static SoVRMLTexture()
		{
			// Flag, SoNetBase runtime, then native registration; the registration check depends on
			// this order.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

	}
}
