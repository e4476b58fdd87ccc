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
	/// VRML node for grouping objects in a scene.
	///  
	/// <para>This node has an additional children field beyond Group that
	/// allows VRML browsers to perform caching (all nodes already have a
	/// bounding box field). A count of the number of VRMLGroup nodes seen
	/// during traversal is used to determine how many RenderCaches to use
	/// internally. In addition, you can set the parameter below, on these
	/// nodes, to tell whether you prefer any of: ON, OFF, or AUTO for the
	/// behavior of renderCaching and boundingBoxCaching. </para>
	/// 
	/// <para></para>
	/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLParent"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLNode"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLAnchor"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLTransform"/>, <see
	/// cref="IXLAVIK.Inventor.Nodes.SoSwitch"/>, <see
	/// cref="IXLAVIK.Inventor.Actions.SoGLRenderAction"/></para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("See documentation for more details")]
	public partial class SoVRMLGroup : SoVRMLParent
	{
		private SoSFEnum<Cachings> m_directVizCaching;
		private SoSFInt32 m_renderUnitId;
		/// <summary>
		/// Each class in the chain has its own flag; SoVRMLParent's flag says nothing about this
		/// class.
		/// </summary>
		static private bool classInitialized = false;
		private SoSFEnum<Cachings> m_pickCulling;
		private SoSFEnum<Cachings> m_renderCaching;
		private SoSFEnum<Cachings> m_boundingBoxCaching;
		private SoSFEnum<Cachings> m_renderCulling;

		/// <summary>
		/// Caching modes determine how caching should be done for rendering.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup.Cachings"/></para>
		/// </summary>
		public enum Cachings
		{
			/// <summary>
			/// These numeric values are what the native side receives for the caching and culling
			/// fields, so they must stay OFF=0, ON=1, AUTO=2.
			/// </summary>
			OFF = 0, 
			ON = 1, 
			AUTO = 2
		}

		/// <summary>
		/// Only checks static initialization; construction itself happens in the base constructors.
		/// </summary>
		protected internal SoVRMLGroup(SoNetBase.ConstructorCommand c) : base(c)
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
					// Disposes the base part so a failed construction leaves no registered
					// half-object.
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Adopts an existing native group. MANAGED stops the base chain from allocating a second
		/// native node.
		/// </summary>
		protected internal SoVRMLGroup(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.MANAGED)
		{
			var succeeded = false;
			try {
				if (classInitialized == false) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				unsafe {
					global::SoVRMLGroup* native = (global::SoVRMLGroup*)obj.ToPointer();
					IntPtr tmp = new IntPtr(native);
					// Must precede InitializeManagedFields, which binds the caching and culling
					// fields to this native node.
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
			m_directVizCaching = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "directVizCaching")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_renderUnitId = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderUnitId")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_pickCulling = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "pickCulling")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_renderCaching = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderCaching")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_boundingBoxCaching = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundingBoxCaching")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_renderCulling = new SoSFEnum<Cachings>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderCulling")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Runs once from the static constructor, after SoVRMLParent's static constructor has
		/// registered the parent type.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (classInitialized == false) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			SoNative.SoVRMLGroup_initClass();
		}

		/// <summary>
		/// Caching parameters for rendering.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup.Cachings"/>,  <see
		/// cref="IXLAVIK.Inventor.Fields.SoSFEnum&lt;SoVRMLGroup.Cachings>"/></para>
		/// </summary>
		public SoSFEnum<Cachings> renderCaching
		{
			get
			{
				// Every field accessor throws once the node is disposed, rather than handing out a
				// wrapper over freed memory.
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_renderCaching;
			}
		}

		/// <summary>
		/// Caching parameters for picking.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup.Cachings"/>,  <see
		/// cref="IXLAVIK.Inventor.Fields.SoSFEnum&lt;SoVRMLGroup.Cachings>"/></para>
		/// </summary>
		public SoSFEnum<Cachings> boundingBoxCaching
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_boundingBoxCaching;
			}
		}

		/// <summary>
		/// Whether or not to do cull testing.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup.Cachings"/>,  <see
		/// cref="IXLAVIK.Inventor.Fields.SoSFEnum&lt;SoVRMLGroup.Cachings>"/></para>
		/// </summary>
		public SoSFEnum<Cachings> renderCulling
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_renderCulling;
			}
		}

		/// <summary>
		/// Whether or not to do cull testing during pick.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup.Cachings"/>,  <see
		/// cref="IXLAVIK.Inventor.Fields.SoSFEnum&lt;SoVRMLGroup.Cachings>"/></para>
		/// </summary>
		public SoSFEnum<Cachings> pickCulling
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_pickCulling;
			}
		}

		/// <summary>
		/// Caching parameters for default external rendering. 
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup.Cachings"/>,  <see
		/// cref="IXLAVIK.Inventor.Fields.SoSFEnum&lt;SoVRMLGroup.Cachings>"/></para>
		/// </summary>
		public SoSFEnum<Cachings> directVizCaching
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_directVizCaching;
			}
		}

		/// <summary>
		/// OBSOLETE. DO NOT USE!
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoSFInt32"/></para>
		/// </summary>
		public SoSFInt32 renderUnitId
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_renderUnitId;
			}
		}

		/// <summary>
		/// Static method to increment the number of render caches
		/// needed during rendering.  Includes some error checking for
		/// max. number of caches (8), so any subsequent caches will
		/// use caches already in use.  Calling this method will not
		/// cause any caches to be built; the build will happen
		/// dynamically during rendering.  The internal cache count
		/// will be reset to 0 at the start of each new frame, and
		/// will be set by nodes during traversal.
		/// 
		/// <para>The rationale for this method is to provide another hook
		/// for tuning in a real-world environment.  An application
		/// writer may know when it's necessary to have a finer grained
		/// control of the render cache. For example, if a user selects
		/// a sub-graph consisting of a Group node (which calls this
		/// method in its render action) followed by a bunch of
		/// Separator nodes, each with a geometry node, it always
		/// helps to call this method first to ensure that each
		/// Separator gets its own cache.</para>
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup.GetNumRenderCaches"/></para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Obsolete("See documentation for more details")]
		public static void SetNumRenderCaches(System.Int32 howMany)
		{
			// Static methods check the flag as well, since they can be reached without any
			// instance having been constructed.
			if (classInitialized == false) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// The count is process-wide native state, not per node; it is forwarded unchanged,
			// with no range check on the managed side.
			SoNative.SoVRMLGroup_SetNumRenderCaches(howMany);
		}

		/// <summary>
		/// Static method to get the number of render caches. Used
		/// for debugging and visualization tools. May use this to
		/// set the number of render caches so far, in order to
		/// compare the value of the number of caches before vs. after
		/// traversing a subtree:
		/// </summary>
		/// <remarks>
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup.SetNumRenderCaches(int)"/></para>
		/// </remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Obsolete("See documentation for more details")]
		public static int GetNumRenderCaches()
		{
			if (classInitialized == false) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// Reads the same process-wide native counter, so the value reflects every group
			// traversed so far, not just this one.
			return SoNative.SoVRMLGroup_GetNumRenderCaches();
		}

		/// <summary>
		/// Tests the culling of the group if culling is
		/// appropriate.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Actions.SoGLRenderAction"/></para>
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		internal bool CallCullTest(SoGLRenderAction action, out int cullResults)
		{
			// Exposes the protected CullTest to other classes in the assembly; cullResults is
			// filled by CullTest.
			return CullTest(action, out cullResults);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		protected unsafe bool CullTest(SoGLRenderAction action, out int cullResults)
		{
			int cullResultsValue;
			bool result = global::Module1.SoVRMLGroup_cullTest((global::SoVRMLGroup*)UnmanagedHandle.ToPointer(), (global::SoGLRenderAction*)SoNetBase.GetUnmanagedHandle(action).ToPointer(), &cullResultsValue) != 0;
			cullResults = cullResultsValue;
			GC.KeepAlive(action);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Static constructor
		/// </summary>
		static SoVRMLGroup()
		{
			// Flag first, then the SoNetBase runtime, then native registration;
			// NativeDerivedClassInit throws if this order changes.
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

	}
}
