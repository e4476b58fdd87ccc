/*
 * Exposes a native info node as a managed SoNode subclass with a single string field wrapper. The
 * static constructor sets classInitialized and registers the native class. Each constructor checks
 * the flag, and the IntPtr constructor also attaches the native handle before it runs field
 * initialization.
 */
namespace IXLAVIK.Inventor.Nodes
{
	using IXLAVIK.Inventor.Fields;
	using System;
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Class SoInfo
	/// </summary>
	public unsafe partial class SoInfo : SoNode
	{
		private static bool classInitialized = false;

		/// <summary>
		/// Backing wrapper for stringField; null until it is assigned.
		/// </summary>
		private SoSFString m_string = null;

		/// <summary>
		/// Gets the string.
		/// </summary>
		/// <value>The string.</value>
		public SoSFString stringField => !HasDispose ? m_string : throw new ObjectDisposedException("Object already disposed.");
#pragma warning disable CA1810 // Initialize reference type static fields inline
		static SoInfo()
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

			OIVNET_MODULE.SoInfo_InitClass();
		}
		/// <summary>
		/// Internal constructor, do not call. 
		/// </summary>
		/// <param name="obj">Unmanaged object</param>
		protected internal SoInfo(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
		{
			var alreadyInvoked = false;

			try
			{
				if (!classInitialized)
				{
					throw new Exception("Unexpected behavior of static constructors.");
				}

				var ptmpobj = ((global::SoInfo*)obj.ToPointer());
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
		protected internal SoInfo(ConstructorCommand c) : base(c)
		{
			// Passes c to the base and only checks classInitialized, disposing the object if that
			// check throws.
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
