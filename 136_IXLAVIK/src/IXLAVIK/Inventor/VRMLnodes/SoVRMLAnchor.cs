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
	/// VRML 2.0 group node for launching URLs.
	///  
	/// <para>The URL can be of any type that your browser supports, including
	/// VRML, HTML, JPEG, MPEG,an application-specific type, etc.</para>
	/// 
	/// <para></para>
	/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLParent"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLNode"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLGroup"/>,  <see
	/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLTransform"/>, <see
	/// cref="IXLAVIK.Inventor.Actions.SoCallbackAction"/></para>
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("See documentation for more details")]
	public partial class SoVRMLAnchor : SoVRMLGroup
	{
		private SoMFString m_parameter;
		static private bool classInitialized = false;
		static private int liveInstanceCount;
		private SoMFString m_url;
		private SoSFString m_description;
		/// <summary>
		/// Static state is shared by every anchor: one fetch callback serves all instances.
		/// </summary>
		internal static FetchURLCallback m_fetchURLFunction = null;
		/// <summary>
		/// User-data callback and its data are stored together and handed to
		/// InvokeFetchURLCallback.
		/// </summary>
		protected static FetchURLUserDataCallback furlUserDataCB = null;
		protected static object furlUserData = null;

		protected internal SoVRMLAnchor(SoNetBase.ConstructorCommand c) : base(c)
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

		protected internal SoVRMLAnchor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.MANAGED)
		{
			System.Threading.Interlocked.Increment(ref liveInstanceCount);
			var succeeded = false;
			try {
				if (classInitialized == false) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				unsafe {
					global::SoVRMLAnchor* native = (global::SoVRMLAnchor*)obj.ToPointer();
					IntPtr tmp = new IntPtr(native);
					SetUnmanagedHandle(tmp, true);
				}
				// Anchors are marked as candidates for a strong reference because they take part
				// in the static callback state.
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
		/// Cache the static method, allowing for invalidation called by the null cb setting during
		/// destructor.  Make sure callback was actually used (in case user never
		/// set it).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// A managed dispose is refused while the node is still referenced elsewhere.
			if (disposingManaged) {
				if (IsDisposable == false) {
					throw new IllegalObjectStateException(@"Object still referenced.");
				}
			}
			// The callback is static, so it is cleared only when the last live anchor is
			// disposed.
			if (HasDispose == false && System.Threading.Interlocked.Decrement(ref liveInstanceCount) == 0 && FetchURLFunction != null) {
				FetchURLFunction = null;
			}
			// Base disposal runs last, after the callback has been detached.
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// The url for the node, specifies where this node should link to. 
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoMFString"/>,  <see cref="IXLAVIK.Inventor.Fields.SoSFString"/></para>
		/// </summary>
		public SoMFString url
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
		/// Description for the link.  
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoSFString"/>,  <see cref="IXLAVIK.Inventor.Fields.SoMFString"/></para>
		/// </summary>
		public SoSFString description
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_description;
			}
		}

		/// <summary>
		/// List of parameters that can be set for this node.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.Fields.SoMFString"/></para>
		/// </summary>
		public SoMFString parameter
		{
			get
			{
				if (HasDispose == true) {
					throw new ObjectDisposedException("Object already disposed.");
				}
				return m_parameter;
			}
		}

		private static void NativeDerivedClassInit()
		{
			if (classInitialized == false) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			SoNative.SoVRMLAnchor_initClass();
		}

		/// <summary>
		/// Enable or disable the node's ability to send events on mouse picks. Note
		/// that since this is a static method, it will apply to all anchors.
		/// 
		/// <para></para>
		/// </summary>
		public static void EnableEvents([MarshalAs(UnmanagedType.U1)] bool OnOffFlag)
		{
			if (classInitialized == false) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			SoNative.SoVRMLAnchor_enableEvents(OnOffFlag ? 1 : 0);
		}

		/// <summary>
		/// Static constructor
		/// </summary>
		static SoVRMLAnchor()
		{
			classInitialized = true;
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// The callback is reset before the native class is registered, so no call can see a
			// leftover delegate.
			m_fetchURLFunction = null;
			NativeDerivedClassInit();
			// Runs after native registration and resets the user-data callback and its data.
			ExtraStaticConstructor();
		}

		/// <summary>
		/// To get full URL string. If anchor node has passed data, parameter(URL?a;b;c;d),
		/// else direct URL name will be returned.
		/// 
		/// <para></para>
		/// </summary>
		public string GetFullURLName()
		{
unsafe {
				void* _this = UnmanagedHandle.ToPointer();
				// The native string is converted to UTF-16 before building the managed string.
				char* returnValue = SoNative.SbString_toUnicode(SoNative.SoVRMLAnchor_getFullURLName((IntPtr)_this));
				return new string(returnValue);
			}
		}

		/// <summary>
		/// The function type for fetch URL function callback.
		/// 
		/// <para></para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[System.Obsolete("See documentation for more details")]
		public delegate void FetchURLCallback(string url, SoVRMLAnchor node);

		/// <summary>
		/// The function type for FetchURL callback procedures with user data.
		/// 
		/// <para></para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), System.Obsolete]
		[return: MarshalAs(UnmanagedType.U1)]
		public delegate bool FetchURLUserDataCallback(string url, SoVRMLAnchor node, object userData);


		private static void ExtraStaticConstructor()
		{
			 furlUserDataCB = null;
			 furlUserData = null;
		}

		/// <summary>
		/// Adapter installed by the two-argument setter; it does nothing when no user-data callback
		/// is stored.
		/// </summary>
		private static void InvokeFetchURLCallback(string url, SoVRMLAnchor node)
		{
			if (furlUserDataCB != null) {
				furlUserDataCB(url, node, furlUserData);
			}
		}

		/// <summary>
		/// The setFetchURLCallback function is [OBSOLETE].  Use the property <see
		/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLAnchor.FetchURLFunction"/>
		/// instead.
		/// 
		/// <para></para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), System.Obsolete("Use FetchURLFunction instead.")]
		public static void SetFetchURLCallback(FetchURLUserDataCallback cb, object userData)
		{
			// The callback and its data are stored before the adapter is installed, so the adapter
			// never runs with the previous pair.
			furlUserDataCB = cb;
			furlUserData = userData;
			FetchURLFunction = new FetchURLCallback(InvokeFetchURLCallback);
		}

		/// <summary>
		/// The setFetchURLCallback2 function is [OBSOLETE].  Use the property <see
		/// cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLAnchor.FetchURLFunction"/>
		/// instead.
		/// 
		/// <para></para>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), System.Obsolete("Use FetchURLFunction instead.")]
		public static void SetFetchURLCallback(FetchURLCallback cb)
		{
			// Replaces the whole static callback; any user-data callback stored earlier is no
			// longer called through this path.
			FetchURLFunction = cb;
		}

		/// <summary>
		/// Provides access to the communication session for an alternate (and
		/// preferred) function callback.
		/// 
		/// <para></para>
		/// <para>See Also: <see cref="IXLAVIK.Inventor.VRMLnodes.SoVRMLAnchor.FetchURLFunction"/></para>
		/// </summary>
		public static FetchURLCallback FetchURLFunction
		{
			get
			{
				if (classInitialized == false) {
					throw new Exception("Unexpected behavior of static constructors.");
				}
				// Forces the SoNetBase runtime to initialize before the static callback is read.
				RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
				return m_fetchURLFunction;
			}
			set
			{
				m_fetchURLFunction = value;
				// Only whether a callback is set reaches native code.
				Module1.SoVRMLAnchor_setFetchURLCallback(value != null);
			}
		}
	}
}
