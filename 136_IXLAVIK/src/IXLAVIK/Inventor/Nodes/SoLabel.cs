/*
 * Exposes a native label node as a managed SoNode subclass that holds one SoSFName field wrapper.
 * The static constructor sets classInitialized before registering the native class, and both
 * constructors throw while the flag is false. The IntPtr constructor attaches the native handle
 * and then initializes the field wrappers.
 */
namespace IXLAVIK.Inventor.Nodes
{
	using IXLAVIK.Inventor.Fields;
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Class SoLabel
	/// </summary>
	public unsafe partial class SoLabel : SoNode
	{
		private static bool classInitialized = false;

		/// <summary>
		/// Holds the label field wrapper; it remains null until something assigns it.
		/// </summary>
		private SoSFName m_label = null;

		/// <summary>
		/// Gets the label.
		/// </summary>
		/// <value>The label.</value>
		public SoSFName label => !HasDispose ? m_label : throw new ObjectDisposedException("Object already disposed.");
#pragma warning disable CA1810 // Initialize reference type static fields inline
		static SoLabel()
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

			OIVNET_MODULE.SoLabel_InitClass();
		}
		/// <summary>
		/// Internal constructor, do not call. 
		/// </summary>
		/// <param name="obj">Unmanaged object</param>
		protected internal SoLabel(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
		{
			var alreadyInvoked = false;

			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}

				var ptmpobj = ((global::SoLabel*)obj.ToPointer());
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
		/// Internal constructor, do not call. 
		/// </summary>
		protected internal SoLabel(ConstructorCommand c) : base(c)
		{
			// Hands c to the base; its only own work is the initialization check, and it disposes
			// the object if that check fails.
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
