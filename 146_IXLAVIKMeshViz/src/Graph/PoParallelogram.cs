/*
 * Wraps a native node that adds three 2D vector fields, p, q and r, to PoGraphMaster. A native
 * pointer is taken as the handle. InitializeManagedFields then asks the native container for each
 * field by name, wraps it, and finishes with the base fields. The properties return these wrappers
 * until disposal, and the static method returns the nodekit catalog or null.
 */
namespace IXLAVIK.MeshViz.Graph{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;

	public partial class PoParallelogram : PoGraphMaster {
		SoSFVec2f m_r;
		SoSFVec2f m_q;
		SoSFVec2f m_p;
		public SoSFVec2f p { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_p; }
		public SoSFVec2f q { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_q; }
		public SoSFVec2f r { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_r; }
		protected internal unsafe PoParallelogram(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default) {
			bool setHandle = true;
			try {
				var h = (global::PoParallelogram*)obj;
				IntPtr ptr = new IntPtr(h);
				// The pointer goes to SetUnmanagedHandle with true. If any later step throws,
				// setHandle stays true and the finally block disposes this wrapper.
				SetUnmanagedHandle(ptr, true);
				this.CandidateForStrongReference = true;
				this.InitializeManagedFields();
				setHandle = false;
			} finally {
				if (setHandle) {
					this.Dispose(true);
				}
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_r = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "r")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_q = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "q")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_p = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "p")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Hands the command to the base only; this constructor does not create the p, q and r
		/// wrappers.
		/// </summary>
		protected internal PoParallelogram(ConstructorCommand c) : base(c) { }
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			var h = Module1.rzc();
			if (h == null) { return default; }
			IntPtr ptr = new IntPtr(h);
			return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr);
		}
	}
}
