/*
 * Wraps a native legend object for managed code. One constructor takes an existing native pointer
 * as this wrapper's handle. A static method returns the class's nodekit catalog as a managed
 * SoNodekitCatalog, or null.
 */
namespace IXLAVIK.MeshViz.Graph{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;

	public partial class PoNonLinearValueLegend2 : PoAutoValueLegend {
		protected internal PoNonLinearValueLegend2(ConstructorCommand c) : base(c) { }
		protected internal unsafe PoNonLinearValueLegend2(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default) {
			bool setHandle = true;
			try {
				var h = (global::PoNonLinearValueLegend2*)obj;
				IntPtr ptr = new IntPtr(h);
				SetUnmanagedHandle(ptr, true);
				this.CandidateForStrongReference = true;
				this.InitializeManagedFields();
				setHandle = false;
			} finally {
				// This flag is still true only if a step above threw; the half-built wrapper is
				// then disposed and the exception goes on to the caller.
				if (setHandle) {
					this.Dispose(true);
				}
			}
		}
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			var h = Module1.rxv();
			if (h == null) { return default; }
			IntPtr ptr = new IntPtr(h);
			return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr);
		}
	}
}
