/*
 * Wraps a native background node that adds no fields of its own. The static constructor sets
 * classInitialized, forces SoNetBase's static constructor to run, then calls the native class-init
 * hook, and both constructors throw if that has not happened.
 */
using System;

namespace IXLAVIK.Inventor.Nodes {
	/// <summary>
	/// Background color or image for viewing.
	/// 
	/// See Also
	/// 
	///  Overview,  SoBackground,  SoColorBackground,  SoImageBackground
	/// </summary>
	//----------------------------------------------------------
	public unsafe class SoBackground : SoNode {
		private static bool classInitialized;

		#region Custom Code

		#region Static constructor
		static unsafe SoBackground() {
            classInitialized = true;
			// Ensure that the code of the base class is already loaded
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

		private static void NativeDerivedClassInit() {
			if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));
			Module1.bqiy();
		}

		protected internal SoBackground(ConstructorCommand c) :
			base(c) {
			bool complete = false;
			try {
				if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));
				complete = true;
			}
			finally {
				if (!complete) Dispose(true);
			}
		}

		/// <summary>
		/// Ignores c and passes INTERNAL to the base, then adopts obj as the native handle; any
		/// throw leaves complete false and disposes the object.
		/// </summary>
		protected internal SoBackground(IntPtr obj, ConstructorCommand c): base(ConstructorCommand.INTERNAL) {
			bool complete = false;
			try {
				if (!classInitialized) throw (new Exception("Unexpected behavior of static constructors."));
				global::SoBackground* tmp = (global::SoBackground*)obj.ToPointer();
				IntPtr tmpPtr1 = new IntPtr(tmp);
				SetUnmanagedHandle(tmpPtr1, true);
				// Calls the base field setup directly, because this class binds no fields of its
				// own.
				base.InitializeManagedFields();
				complete = true;
			}
			finally {
				if (!complete) Dispose(true);
			}
		}
		#endregion
	}
}
