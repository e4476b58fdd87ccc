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
	using global::IXLAVIK.Inventor.Components;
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

	public partial class SoRenderToTextureProperty : SoNode
	{
		#region Public Types

		/// <summary>
		/// The explicit values 0 to 2 give the integer code stored by the updatePolicy field.
		/// </summary>
		public enum UpdatePolicies
		{
			EACH_FRAME = 0,
			WHEN_NEEDED = 1,
			ON_TRIGGER = 2
		}

		public enum Components
		{
			RGB,
			RGB_TRANSPARENCY,
			/// <summary>
			/// RGB_ALPHA shares the value of RGB_TRANSPARENCY, which is 1, so either name selects
			/// the same component and DEPTH stays at 2.
			/// </summary>
			RGB_ALPHA = RGB_TRANSPARENCY, // use to be backward compatible
			DEPTH
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// <para> List of nodes to be rendered to the texture.</para>
		/// </summary>
		public SoMFNode node
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_node;
			}
		}
		public SoMFPath path
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_path;
			}
		}
		public SoSFEnum<SoRenderToTextureProperty.UpdatePolicies> updatePolicy
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_updatePolicy;
			}
		}
		public SoSFColor backgroundColor
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_backgroundColor;
			}
		}
		/// <summary>
		/// <para> Texture size.</para>
		/// </summary>
		public SoSFVec2s size
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_size;
			}
		}
		public SoSFEnum<SoRenderToTextureProperty.Components> component
		{
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_component;
			}
		}
		/// <summary>
		/// Used with ON_TRIGGER update policy.<para/>      When you trigger, field gets to TRUE.      When the rendering is finished, list content is emptyed.      it is back to FALSE.
		/// </summary>
		public SoSFTrigger trigger
		{
			// With the ON_TRIGGER policy, firing this field sets it to TRUE, and it returns to
			// FALSE once the rendering finishes.
			get
			{
				if (HasDispose)
					throw new ObjectDisposedException("Object already disposed.");
				return m_trigger;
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
			// Both pins are freed only on the first dispose, so no GCHandle is ever freed twice.
			if (HasDispose == false)
			{
				if (m_setGLRenderAction_ra_StrongReference.IsAllocated == true)
				{
					m_setGLRenderAction_ra_StrongReference.Free();
				}
				if (m_setGraphicConfigTemplate_name_20501_StrongReference.IsAllocated == true)
				{
					m_setGraphicConfigTemplate_name_20501_StrongReference.Free();
				}
			}
			// The base class releases the native handle after the pinned render action and
			// template have been freed.
			base.DisposeInternal(disposingManaged);
		}
		#endregion

		#region Native Methods

		[System.Security.SuppressUnmanagedCodeSecurityAttribute()]
		[DllImport("InventorMgd", ExactSpelling = true)]
		private unsafe static extern void
		SoRenderToTextureProperty_SetGraphicConfigTemplate(
				HandleRef je_this,			// this
				HandleRef name_20501);			// name_20501

		[System.Security.SuppressUnmanagedCodeSecurityAttribute()]
		[DllImport("InventorMgd", ExactSpelling = true)]
		private unsafe static extern IntPtr
		SoRenderToTextureProperty_GetGraphicConfigTemplate(
				HandleRef je_this);			// this

		[System.Security.SuppressUnmanagedCodeSecurityAttribute()]
		[DllImport("InventorMgd", ExactSpelling = true)]
		private unsafe static extern void
		SoRenderToTextureProperty_SetContextForSharing(
				HandleRef je_this,			// this
				HandleRef name_20502);			// name_20502

		[System.Security.SuppressUnmanagedCodeSecurityAttribute()]
		[DllImport("InventorMgd", ExactSpelling = true)]
		private unsafe static extern void
		SoRenderToTextureProperty_SetGLRenderAction(
				HandleRef je_this,			// this
				HandleRef ra);			// ra

		[System.Security.SuppressUnmanagedCodeSecurityAttribute()]
		[DllImport("InventorMgd", ExactSpelling = true)]
		private unsafe static extern IntPtr
		SoRenderToTextureProperty_GetGLRenderAction(
				HandleRef je_this);			// this

		#endregion

		#region Fields

		private IXLAVIK.Inventor.Fields.SoSFTrigger m_trigger;
		private IXLAVIK.Inventor.Fields.SoSFEnum<SoRenderToTextureProperty.Components> m_component;
		/// <summary>
		/// Holds the last render action passed to SetGLRenderAction so it is not collected while
		/// native code refers to it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setGLRenderAction_ra_StrongReference;
		private static bool classInitialized = false;
		/// <summary>
		/// Holds the last template passed to SetGraphicConfigTemplate so it is not collected while
		/// native code refers to it.
		/// </summary>
		private System.Runtime.InteropServices.GCHandle m_setGraphicConfigTemplate_name_20501_StrongReference;
		private IXLAVIK.Inventor.Fields.SoMFPath m_path;
		private IXLAVIK.Inventor.Fields.SoMFNode m_node;
		private IXLAVIK.Inventor.Fields.SoSFEnum<SoRenderToTextureProperty.UpdatePolicies> m_updatePolicy;
		private IXLAVIK.Inventor.Fields.SoSFVec2s m_size;
		private IXLAVIK.Inventor.Fields.SoSFColor m_backgroundColor;

		#endregion

		#region Static Methods


		/// <summary>
		/// Static init of the Inventor handle.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			// The static constructor sets classInitialized before calling this method, so a false
			// value here means the method ran outside that sequence.
			if (classInitialized != true)
			  throw new System.Exception("Unexpected behavior of static constructors.");
			// Called only from the static constructor, after SoNetBase has been initialized.
			Module1.cjih();
		}
		#endregion

		#region Constructors

		/// <summary>
		///Internal managed API constructor.
		/// </summary>
		protected internal SoRenderToTextureProperty(SoNetBase.ConstructorCommand c) : base(c)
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
		protected internal unsafe SoRenderToTextureProperty(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.STANDARD)
		{
			// Stays true until every step succeeds, so an exception disposes the partly built
			// object.
			var disposeObject = true;

			try
			{
				if (classInitialized != true)
				  throw new System.Exception("Unexpected behavior of static constructors.");

				void* pUnmanagedObject;
				pUnmanagedObject = obj.ToPointer();
				var uObj = new IntPtr( pUnmanagedObject);
				// The handle has to be set before InitializeManagedFields binds the node, path and
				// trigger fields.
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
			m_trigger = new IXLAVIK.Inventor.Fields.SoSFTrigger(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "trigger")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_component = new IXLAVIK.Inventor.Fields.SoSFEnum<SoRenderToTextureProperty.Components>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "component")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_path = new IXLAVIK.Inventor.Fields.SoMFPath(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "path")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_node = new IXLAVIK.Inventor.Fields.SoMFNode(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "node")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_updatePolicy = new IXLAVIK.Inventor.Fields.SoSFEnum<SoRenderToTextureProperty.UpdatePolicies>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "updatePolicy")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_size = new IXLAVIK.Inventor.Fields.SoSFVec2s(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "size")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_backgroundColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "backgroundColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public unsafe SoRenderToTextureProperty() : this(new System.IntPtr(global::Module1.NewNativeObject("SoRenderToTextureProperty")), SoNetBase.ConstructorCommand.CreateInstance) { }
		#endregion
		#region Type system

		/// <summary>
		///Class initialization.
		/// </summary>
		static SoRenderToTextureProperty()
		{
			// The flag is set before NativeDerivedClassInit, which throws if it is still false.
			classInitialized = true;
			// SoNetBase must be initialized before this node type registers natively.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

		/// <summary>
		/// <para>Deprecated. No more used. See <seealso cref="IXLAVIK.Inventor.Nodes.SoRenderToTextureProperty" /> documentation.</para>
		/// </summary>
		///
		/// <param name="name_20501"> - </param>
		///
		/// <remarks>
		/// <para>Sets the template of the PBuffer to create.</para>
		/// </remarks>
		///
		/// <seealso cref="IXLAVIK.Inventor.Components.SoGLGraphicConfigTemplate" />
		[Obsolete("Obsolete since Open Inventor 10.0.0.0. No more used. Related to deprecated PBuffer implementation.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetGraphicConfigTemplate(SoGLGraphicConfigTemplate  name_20501)
		{
			var handle = new HandleRef(this, UnmanagedHandle);
			var name_20501Handle = new HandleRef(name_20501, GetUnmanagedHandle(name_20501));

			// The old pin is released before the native call, so replacing the template never
			// leaves two handles allocated.
			if (m_setGraphicConfigTemplate_name_20501_StrongReference.IsAllocated == true)
			{
				m_setGraphicConfigTemplate_name_20501_StrongReference.Free();
				CandidateForStrongReference = false;
			}
			SoRenderToTextureProperty_SetGraphicConfigTemplate(handle, name_20501Handle);
			if (name_20501 != null)
			{
				// The template is pinned only when it is non-null; passing null leaves no pin in
				// place.
				var tmpName_20501 = GCHandle.Alloc(name_20501);
				// When native call was successful, assign handle to global field,
				// otherwise it will be released by the GC.
				m_setGraphicConfigTemplate_name_20501_StrongReference = tmpName_20501;
				CandidateForStrongReference = true;
			}
		}
		/// <summary>
		/// <para>Deprecated. No more used. See <seealso cref="IXLAVIK.Inventor.Nodes.SoRenderToTextureProperty" /> documentation.</para>
		/// </summary>
		///
		/// <remarks>
		/// <para>Gets the template of the PBuffer to create. Always return NULL</para>
		/// </remarks>
		///
		/// <seealso cref="IXLAVIK.Inventor.Components.SoGLGraphicConfigTemplate" />
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since Open Inventor 10.0.0.0. No more used. Related to deprecated PBuffer implementation. Always return NULL")]
		public SoGLGraphicConfigTemplate  GetGraphicConfigTemplate()
		{
			var handle = new HandleRef(this, UnmanagedHandle);
			var returnValue = SoRenderToTextureProperty_GetGraphicConfigTemplate(handle);
			GC.KeepAlive(this);
			// TryGetObjectFromHandleRef is used because the returned pointer can be null, as the
			// remarks say it always is.
			var replacedReference = SoNetBase.TryGetObjectFromHandleRef<SoGLGraphicConfigTemplate>(returnValue);
			return replacedReference;
		}
		/// <summary>
		/// <para>Deprecated. No more used. See <seealso cref="IXLAVIK.Inventor.Nodes.SoRenderToTextureProperty" /> documentation.</para>
		/// </summary>
		///
		/// <param name="name_20502"> - </param>
		///
		/// <remarks>
		/// <para>Set the context to share with this context.</para>
		/// </remarks>
		///
		/// <seealso cref="IXLAVIK.Inventor.Devices.SoGLContext" />
		[Obsolete("Obsolete since Open Inventor 10.0.0.0. No more used. Related to deprecated PBuffer implementation.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void SetContextForSharing(SoGLContext  name_20502)
		{
			var handle = new HandleRef(this, UnmanagedHandle);
			var name_20502Handle = new HandleRef(name_20502, GetUnmanagedHandle(name_20502));
			// No pin is kept for the shared context, so the caller must keep it alive; KeepAlive
			// covers only the duration of this call.
			SoRenderToTextureProperty_SetContextForSharing(handle, name_20502Handle);
			GC.KeepAlive(name_20502);
			GC.KeepAlive(this);
		}

		/// <summary>
		/// <para>Set the GLRenderAction used internally by               <seealso cref="IXLAVIK.Inventor.Nodes.SoRenderToTextureProperty" />.</para>
		/// </summary>
		///
		/// <param name="ra"> GL Render Action to set.</param>
		///
		/// <seealso cref="IXLAVIK.Inventor.Actions.SoGLRenderAction" />
		public void SetGLRenderAction(SoGLRenderAction ra)
		{
			var handle = new HandleRef(this, UnmanagedHandle);
			var raHandle = new HandleRef(ra, GetUnmanagedHandle(ra));

			// Any earlier render action is unpinned before the new one is passed, so only the
			// current action stays reachable through this node.
			if (m_setGLRenderAction_ra_StrongReference.IsAllocated == true)
			{
				m_setGLRenderAction_ra_StrongReference.Free();
				CandidateForStrongReference = false;
			}
			SoRenderToTextureProperty_SetGLRenderAction(handle, raHandle);
			if (ra != null)
			{
				// Pins the render action so it outlives this call while the native node still uses
				// it; DisposeInternal frees the pin.
				var tmpRa = GCHandle.Alloc(ra);
				// When native call was successful, assign handle to global field,
				// otherwise it will be released by the GC.
				m_setGLRenderAction_ra_StrongReference = tmpRa;
				CandidateForStrongReference = true;
			}
		}
		/// <summary>
		/// <para>Returns the GLRenderAction used internally by               <seealso cref="IXLAVIK.Inventor.Nodes.SoRenderToTextureProperty" />.</para>
		/// </summary>
		///
		/// <remarks>
		/// <para>Warning: the Render actions got may be not               the same as those used internally during redering. Because               sometimes, when FBO_USE_FAST is used, an other very fast render action is used internally.</para>
		/// </remarks>
		///
		/// <returns><para>GL Render Action.</para></returns>
		///
		/// <seealso cref="IXLAVIK.Inventor.Actions.SoGLRenderAction" />
		public SoGLRenderAction GetGLRenderAction()
		{
			var handle = new HandleRef(this, UnmanagedHandle);
			var returnValue = SoRenderToTextureProperty_GetGLRenderAction(handle);
			// Keeps this wrapper alive until the native getter returns, so its handle cannot be
			// finalized mid-call.
			GC.KeepAlive(this);
			// Maps the native pointer back to its managed wrapper; per the remarks it may differ
			// from the action used during rendering.
			var replacedReference = SoNetBase.TryGetObjectFromHandleRef<SoGLRenderAction>(returnValue);
			return replacedReference;
		}
	}
}
#pragma warning restore 1591
