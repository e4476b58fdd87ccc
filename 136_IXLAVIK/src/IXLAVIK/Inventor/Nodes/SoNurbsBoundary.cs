/*
 * Wraps a native nurbs boundary node that adds no fields or methods of its own. It only registers
 * itself with the native side once from the static constructor and offers the two usual wrapping
 * constructors.
 */
using System;


namespace IXLAVIK.Inventor.Nodes
{
	#region Classes

	/// <summary>
	/// The SoNurbsBoundary node defines a nurbs curve boundary on a nurbs surface. 
	/// </summary>
	public class SoNurbsBoundary : SoNode
	{
		#region Fields
		static bool classInitialized;
		
		#endregion

		#region Constructors

		static SoNurbsBoundary() {
			classInitialized = true;

            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		protected internal SoNurbsBoundary(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool succeeded = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				succeeded = true;
			}
			finally
			{
				if (!succeeded)
					Dispose(true);
			}
		}

		/// <summary>
		/// Attaches an existing native handle after building the base with NoAlloc; on any failure
		/// the object is disposed before the exception propagates.
		/// </summary>
		protected internal SoNurbsBoundary(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoAlloc)
		{
			bool succeeded = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				SetUnmanagedHandle(obj, true);
				// Calls the base field setup directly, since this node declares no fields of its
				// own to bind.
				base.InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
					Dispose(true);
			}
		}

		#endregion

		#region Methods

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			NativeMethods.OIVR7_SoNurbsBoundary_NativeDerivedClassInit();
		}

		#endregion
	}
	#endregion
}
