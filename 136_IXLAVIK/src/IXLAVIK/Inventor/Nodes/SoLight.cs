/*
 * Base wrapper for native lights. It holds four field wrappers: on, intensity, color and
 * shadowIntensity. InitializeManagedFields looks up each of them by name on the native container
 * through UnmanagedHandle and then chains to SoNode's setup. Derived light wrappers call it from
 * their own InitializeManagedFields, and their getters share its ObjectDisposedException guard.
 * Like the other nodes, it registers its native class from the static constructor after setting
 * classInitialized.
 */
namespace IXLAVIK.Inventor.Nodes
{
	using IXLAVIK.Inventor.Fields;
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Class SoLight
	/// </summary>
	public unsafe partial class SoLight : SoNode
	{
		/// <summary>
		/// Built by InitializeManagedFields from the native field named "shadowIntensity"; null
		/// before that.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFFloat m_shadowIntensity = null;
		private static bool classInitialized = false;

		private SoSFColor m_color = null;
		private SoSFBool m_on = null;
		private SoSFFloat m_intensity = null;

		/// <summary>
		/// Gets the on.
		/// </summary>
		/// <value>The on.</value>
		public SoSFBool on => !HasDispose ? m_on : throw new ObjectDisposedException("Object already disposed.");

		/// <summary>
		/// Gets the intensity.
		/// </summary>
		/// <value>The intensity.</value>
		public SoSFFloat intensity => !HasDispose ? m_intensity : throw new ObjectDisposedException("Object already disposed.");

		/// <summary>
		/// Gets the color.
		/// </summary>
		/// <value>The color.</value>
		public SoSFColor color => !HasDispose ? m_color : throw new ObjectDisposedException("Object already disposed.");

		/// <summary>
		/// Gets the shadow intensity.
		/// </summary>
		/// <value>The shadow intensity.</value>
		public SoSFFloat shadowIntensity => !HasDispose ? m_shadowIntensity : throw new ObjectDisposedException("Object already disposed.");
#pragma warning disable CA1810 // Initialize reference type static fields inline
		static SoLight()
#pragma warning restore CA1810 // Initialize reference type static fields inline
		{
			classInitialized = true;

			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}

			OIVNET_MODULE.SoLight_InitClass();
		}
		/// <summary>
		/// Internal constructor, do not call. 
		/// </summary>
		/// <param name="obj">Unmanaged object</param>
		protected internal SoLight(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
		{
			var alreadyInvoked = false;

			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}

				var ptmpobj = ((global::SoLight*)obj.ToPointer());
				var umobj = new IntPtr(ptmpobj);
				SetUnmanagedHandle(umobj, true);
				InitializeManagedFields();
				alreadyInvoked = true;
			}
			finally
			{
				if (!alreadyInvoked)
				{
					Dispose(true);
				}
			}
		}

		/// <summary>
		/// Declared with new rather than override, so a call binds to the version of the static
		/// type at the call site. Derived versions chain here explicitly through
		/// base.InitializeManagedFields.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// Every lookup reads UnmanagedHandle, so the handle must already be set, as the IntPtr
			// constructor does before it calls this method.
			m_shadowIntensity = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shadowIntensity")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_color = new SoSFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "color")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_on = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "on")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intensity = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensity")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// SoNode's fields are wrapped after this class's four.
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Internal constructor, do not call. 
		/// </summary>
		protected internal SoLight(ConstructorCommand c) : base(c)
		{
			var alreadyInvoked = false;

			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}
				alreadyInvoked = true;
			}
			finally
			{
				if (!alreadyInvoked)
				{
					Dispose(true);
				}
			}
		}

	}
}
