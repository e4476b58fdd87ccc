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
	/// VRML node representing objects and translations.
	///  
	/// <para>Class of node that:(1) Has a children field, and (2) Has a "bboxCenter"
	/// and "bboxSize" SFVec3f fields, which are used by applications to
	/// store the bounding box of the children in local space. Any node that
	/// responds to SoGetBoundingBoxAction and SoRayPickAction in a normal manner
	/// uses this container.  If such a node is a child of VRMLParent, or
	/// of some other node derived from VRMLParent, and the VRMLxxx and
	/// standard SoXXX child behave differently, then the interaction happens
	/// according to the following rules: (a) For SoGetBoundingBoxAction,
	/// either (1) or (2) happens, not both. (1) If the parent's bboxSize gives
	/// a valid (non-negative) size in any dimension, then that is what's returned.
	/// (2) If parent's bboxSize isn't valid for any of the three dimensions,
	/// then a calculated bbox is returned. (b) For SoRayPickAction, the action is
	/// not applied if the parent bounding box is not hit, in spite of the
	/// fact that computed bbox of the children might actually be hit.</para>
	/// 
	/// <para></para>
	/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLTransform"/>, <see
	/// cref="IXLAVIK.Inventor.Actions.SoGLRenderAction"/>, <see
	/// cref="IXLAVIK.Inventor.Actions.SoGetBoundingBoxAction"/>, <see
	/// cref="IXLAVIK.Inventor.Actions.SoRayPickAction"/>, <see
	/// cref="IXLAVIK.Inventor.Fields.SoMFNode"/>, <see cref="IXLAVIK.Inventor.Fields.SoSFNode"/>,
	/// <see cref="IXLAVIK.Inventor.Fields.SoSFVec3f"/></para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("See documentation for more details")]
	public partial class SoVRMLParent : SoGroup
	{
		private SoSFVec3f m_bboxSize;
		/// <summary>
		/// Set only by the static constructor. Every constructor and static entry point checks it,
		/// so no instance is created before the native class is registered.
		/// </summary>
		static private bool classInitialized = false;
		private SoSFVec3f m_bboxCenter;
		private SoMFNode m_children;
		private SoSFNode m_metadata;

		/// <summary>
		/// Used by derived classes; base(c) does the construction and this only checks that static
		/// initialization has run.
		/// </summary>
		protected internal SoVRMLParent(SoNetBase.ConstructorCommand c) : base(c)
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
					// Releases whatever the base constructor already acquired, so no half-built
					// wrapper stays alive after the exception propagates.
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Wraps an existing native object. MANAGED is passed to the base so it does not create a
		/// native node of its own; the given pointer is attached instead.
		/// </summary>
		protected internal SoVRMLParent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.MANAGED)
		{
			var succeeded = false;
			try {
				if (classInitialized == false) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				unsafe {
					global::SoVRMLParent* native = (global::SoVRMLParent*)obj.ToPointer();
					IntPtr tmp = new IntPtr(native);
					// The handle must be attached before InitializeManagedFields, because the
					// field wrappers are bound to the native node behind it.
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
			m_bboxSize = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bboxSize")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_bboxCenter = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "bboxCenter")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_children = new SoMFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "children")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_metadata = new SoSFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "metadata")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Registers the native type. It throws unless the flag is already set, so the static
		/// constructor must set the flag first.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (classInitialized == false) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			SoNative.SoVRMLParent_initClass();
		}

		/// <summary>
		/// The children field is the child nodes, are stored in a multiple-valued field
		/// called "children". This field may contain any
		/// nodes except Shape nodes. 
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoMFNode"/></para>
		/// </summary>
		public SoMFNode children
		{
			get
			{
				// After disposal this throws instead of returning a field wrapper whose native
				// node may already be freed.
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_children;
			}
		}

		/// <summary>
		/// The metadata field is meta-data information describing this particular
		/// node instance. The presence or absence of this exact string has no
		/// impact upon player browser behavior. The type for this field is SFNode,
		/// which makes it possible to attach custom meta data node types that are
		/// specific to a particular browser's needs. Thus, it is possible to
		/// construct VRML-based "programs" that might utilize these meta-data nodes
		/// while viewing such a VRML file, but other VRML browsers may completely
		/// ignore it (depending upon the particular behavior of these optional
		/// nodes). For example, a Player/Browser might choose to utilize this field
		/// as a means to store optimized hints or restoration information about
		/// triangulated polygonal geometry, to support viewpoint teleportation,
		/// etc.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoSFNode"/></para>
		/// </summary>
		public SoSFNode metadata
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_metadata;
			}
		}

		/// <summary>
		/// The bounding box center field contains the center of the bounding box
		/// around the contained child nodes. 
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoSFVec3f"/></para>
		/// </summary>
		public SoSFVec3f bboxCenter
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_bboxCenter;
			}
		}

		/// <summary>
		/// The bounding box size field contains the size of the bounding box around
		/// the child nodes
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoSFVec3f"/></para>
		/// </summary>
		public SoSFVec3f bboxSize
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_bboxSize;
			}
		}

		/// <summary>
		/// Static constructor
		/// </summary>
		static SoVRMLParent()
		{
			// Order matters: the flag must be set before NativeDerivedClassInit checks it, and
			// SoNetBase's static constructor is forced to run before any native call.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

	}
}
