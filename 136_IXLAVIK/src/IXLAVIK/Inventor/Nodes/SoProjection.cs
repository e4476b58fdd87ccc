#pragma warning disable 1591

namespace IXLAVIK.Inventor.Nodes
{
	using global::System;
	using global::System.Collections;
	using global::System.Collections.Generic;
	using global::System.ComponentModel;
	using global::System.Runtime.CompilerServices;
	using global::System.Runtime.InteropServices;
	using global::System.Text;

	using global::IXLAVIK;
	using global::IXLAVIK.Collections;
	using global::IXLAVIK.Fields;
	using global::IXLAVIK.Picking;
	using global::IXLAVIK.Inventor;
	using global::IXLAVIK.Inventor.Devices;
	using global::IXLAVIK.Inventor.Actions;
	using global::IXLAVIK.Inventor.Details;
	using global::IXLAVIK.Inventor.Engines;
	using global::IXLAVIK.Inventor.Events;
	using global::IXLAVIK.Inventor.Elements;
	using global::IXLAVIK.Inventor.Errors;
	using global::IXLAVIK.Inventor.Fields;
	using global::IXLAVIK.Inventor.Interfaces;
	using global::IXLAVIK.Inventor.Manips;
	using global::IXLAVIK.Inventor.Nodekits;
	using global::IXLAVIK.Inventor.Nodes;
	using global::IXLAVIK.Inventor.Paths;
	using global::IXLAVIK.Inventor.Projection;
	using global::IXLAVIK.Inventor.Sensors;
	using global::IXLAVIK.Inventor.Threads;

	/// <summary>
	/// <para> Base class for projection nodes.</para>
	/// </summary>
	///
	/// <remarks>
	/// <para>This node can be used to change the projection (perspective or                orthographic) of the following geometries. This node contains a                projection. It allows to compute new points in 2D space from 3D space                or from another 2D space.</para>
	/// </remarks>
	///
	/// <seealso cref="SoCamera" />
	///
	/// <seealso cref="SoGeoProjection" />
	///
	/// <seealso cref="SbProjection" />
	///
	/// <seealso cref="SoTransformProjection" />
	public partial class SoProjection : SoNode
	{
		#region Constructors

		/// <summary>
		///Internal managed API constructor.
		/// </summary>
		protected internal SoProjection(SoNetBase.ConstructorCommand c) : base(c)
		{
			// Stays true until the static-initialization check passes, so a failure disposes the
			// instance.
			var disposeObject = true;

			try
			{
				if (classInitialized != true)
				  throw new System.Exception("Unexpected behavior of static constructors.");


				disposeObject = false;
			}
			finally
			{
				if (disposeObject == true)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		///Internal user native API constructor.
		/// </summary>
		protected internal unsafe SoProjection(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.STANDARD)
		{
			var disposeObject = true;

			try
			{
				if (classInitialized != true)
				  throw new System.Exception("Unexpected behavior of static constructors.");

				void* pUnmanagedObject;
				pUnmanagedObject = obj.ToPointer();
				var uObj = new IntPtr( pUnmanagedObject);
				// The handle has to be set before InitializeManagedFields binds the projection
				// fields.
				SetUnmanagedHandle(uObj, true);
				InitializeManagedFields();

				disposeObject = false;
			}
			finally
			{
				if (disposeObject == true)
				{
					Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_parametersIn = new IXLAVIK.Inventor.Fields.SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "parametersIn")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_parameters = new IXLAVIK.Inventor.Fields.SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "parameters")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_matrix = new IXLAVIK.Inventor.Fields.SoSFMatrix(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "matrix")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_isOn = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isOn")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_floatParameters = new IXLAVIK.Inventor.Fields.SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "floatParameters")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_projTypeId = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "projTypeId")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// <para>Indicates if projection is activated or not.</para>
		/// </summary>
		///
		/// <remarks>
		/// <para>This is a field for switching the projection on and off.</para>
		/// </remarks>
		///
		/// <value><para>Default value is: TRUE</para></value>
		public SoSFBool isOn
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_isOn;
			}
		}
		/// <summary>
		/// <para> The projection matrix (read-only).</para>
		/// </summary>
		public SoSFMatrix matrix
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_matrix;
			}
		}
		/// <summary>
		/// <para> Should be protected. The projection typeId.</para>
		/// </summary>
		public SoSFInt32 projTypeId
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_projTypeId;
			}
		}
		public SoMFFloat floatParameters
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_floatParameters;
			}
		}
		public SoMFString parameters
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_parameters;
			}
		}
		public SoMFString parametersIn
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_parametersIn;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// <para>This method allows to set the current projection.</para>
		/// </summary>
		public void SetProjection(SbProjection projection)
		{
			// HandleRef keeps this wrapper reachable for the duration of the native call.
			var handle = new HandleRef(this, UnmanagedHandle);
			var projectionHandle = new HandleRef(projection, GetUnmanagedHandle(projection));

			// Any pin on a previously set projection is released before the new one is passed to
			// native code, so at most one projection is held at a time.
			if (m_setProjection_projection_StrongReference.IsAllocated == true)
			{
				m_setProjection_projection_StrongReference.Free();
				CandidateForStrongReference = false;
			}
			// A null projection is passed through as-is, and in that case no new pin is taken
			// afterwards.
			SoProjection_setProjection(handle, projectionHandle);
			if (projection != null)
			{
				// A GCHandle pins the managed projection so it is not collected while the native
				// node still refers to it; DisposeInternal frees the handle.
				var tmpProjection = GCHandle.Alloc(projection);
				// When native call was successful, assign handle to global field,
				// otherwise it will be released by the GC.
				m_setProjection_projection_StrongReference = tmpProjection;
				// Flags the node as holding a strong reference; this is set back to false when the
				// pin is released.
				CandidateForStrongReference = true;
			}
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// <para>Dispose internal.</para>
		/// </summary>
		///
		/// <param name="disposingManaged"> true if it was called explicitly (manual called dispose method) and false if is called internally (IDisposable pattern).</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// An explicit dispose of a node that is still referenced throws instead of freeing a
			// native object that is in use.
			if (disposingManaged == true && IsDisposable == false)
			{
				throw new IllegalObjectStateException("Object still referenced.");
			}
			// The pin is freed only on the first dispose, so the GCHandle is never freed twice.
			if (HasDispose == false)
			{

				if (m_setProjection_projection_StrongReference.IsAllocated == true)
				{
					m_setProjection_projection_StrongReference.Free();
				}
			}
			// The base class releases the native handle after the pin on the projection has been
			// freed.
			base.DisposeInternal(disposingManaged);
		}
		#endregion

		#region Native Methods

		[System.Security.SuppressUnmanagedCodeSecurityAttribute()]
		[DllImport("InventorMgd", ExactSpelling = true)]
		private unsafe static extern IntPtr
		SoProjection_getProjection(
				HandleRef je_this);			// this

		[System.Security.SuppressUnmanagedCodeSecurityAttribute()]
		[DllImport("InventorMgd", ExactSpelling = true)]
		private unsafe static extern void
		SoProjection_setProjection(
				HandleRef je_this,			// this
				HandleRef projection);			// projection

		#endregion

		#region Fields

		private IXLAVIK.Inventor.Fields.SoMFString m_parametersIn;
		private IXLAVIK.Inventor.Fields.SoMFString m_parameters;
		private static bool classInitialized = false;
		private System.Runtime.InteropServices.GCHandle m_setProjection_projection_StrongReference;
		private IXLAVIK.Inventor.Fields.SoSFMatrix m_matrix;
		private IXLAVIK.Inventor.Fields.SoSFBool m_isOn;
		private IXLAVIK.Inventor.Fields.SoMFFloat m_floatParameters;
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_projTypeId;

		#endregion

		#region Static Methods


		/// <summary>
		/// Static init of the Inventor handle.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (classInitialized != true)
			  throw new System.Exception("Unexpected behavior of static constructors.");
			Module1.cipk();
		}
		#endregion
		/// <summary>
		///Class initialization.
		/// </summary>
		static SoProjection()
		{
			// The flag is set before NativeDerivedClassInit, which throws if it is still false.
			classInitialized = true;
			// SoNetBase must be initialized before this projection type registers natively.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		/// <summary>
		/// <para>This method allows to get the current projection.              Returned value can be null.</para>
		/// </summary>
		///
		/// <returns><para>Returned value can be null.</para></returns>
		public SbProjection GetProjection()
		{
			var handle = new HandleRef(this, UnmanagedHandle);
			var returnValue = SoProjection_getProjection(handle);
			// Keeps this wrapper alive until the native call has returned, so its handle cannot be
			// finalized in the middle of the call.
			GC.KeepAlive(this);
			// A zero pointer means no projection is set, and null is returned instead of a lookup
			// being attempted.
			if (returnValue == IntPtr.Zero)
				return null;
			// The native pointer is mapped back to its managed wrapper and cast to SbProjection.
			var replacedReference = (SbProjection)SoNetBase.GetObjectFromHandleRef(returnValue);
			return replacedReference;
		}
	}
}
#pragma warning restore 1591
