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
	/// Base abstract class for all VRML 2.0 nodes.
	///  
	/// <para>All VRML nodes (that correspond to VRML 2.0 nodes) are derived from
	/// this node.</para>
	/// 
	/// <para></para>
	/// <para>See Also: <see cref="IXLAVIK.Inventor.Nodes.SoNode"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoWWWAnchor"/>,  <see
	/// cref="IXLAVIK.Inventor.Nodes.SoFullPath"/>, <see
	/// cref="IXLAVIK.Inventor.Actions.SoSearchAction"/>, <see
	/// cref="IXLAVIK.Inventor.Actions.SoWriteAction"/>, <see
	/// cref="IXLAVIK.Inventor.Nodes.SoField"/>, <see cref="IXLAVIK.Inventor.Nodes.SoEngine"/>,
	/// <see cref="IXLAVIK.Inventor.Misc.SoBase"/></para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("See documentation for more details")]
	public partial class SoVRMLNode : SoNode
	{
		/// <summary>
		/// Each class has its own flag; SoVRMLNode's static constructor must have run before any
		/// VRML node is built.
		/// </summary>
		static private bool classInitialized = false;
		private SoSFNode m_metadata;

		/// <summary>
		/// Only checks static initialization; the SoNode base performs the construction.
		/// </summary>
		protected internal SoVRMLNode(SoNetBase.ConstructorCommand c) : base(c)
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
		/// Wraps an existing native node without allocating a new one, then binds the metadata
		/// field.
		/// </summary>
		protected internal SoVRMLNode(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.MANAGED)
		{
			var succeeded = false;
			try {
				if (classInitialized == false) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				unsafe {
					global::SoVRMLNode* native = (global::SoVRMLNode*)obj.ToPointer();
					IntPtr tmp = new IntPtr(native);
					// The handle must be attached before InitializeManagedFields binds m_metadata
					// to it.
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

		protected new unsafe void InitializeManagedFields()
		{
			m_metadata = new SoSFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "metadata")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// The metatdata info
		/// 
		/// </summary>
		public SoSFNode metadata
		{
			get
			{
				if (HasDispose == true) {
					// Accessing metadata after disposal throws instead of returning a wrapper over
					// a freed node.
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_metadata;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (classInitialized == false) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			SoNative.SoVRMLNode_initClass();
		}

		/// <summary>
		/// Static constructor
		/// </summary>
		static SoVRMLNode()
		{
			// The flag is set before NativeDerivedClassInit, which throws if it is still false.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

	}
}
