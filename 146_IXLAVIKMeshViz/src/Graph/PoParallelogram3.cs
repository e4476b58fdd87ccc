/*
 * Same layout as the 2D parallelogram wrapper, but with three 3D vector fields, p, q and r. Each
 * is an SoSFVec3f that wraps the native field of that name. The pointer constructor takes an
 * existing native object and wraps its fields; if that fails, the finally block disposes the
 * wrapper.
 */
namespace IXLAVIK.MeshViz.Graph{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;

	public partial class PoParallelogram3 : PoGraphMaster {
		SoSFVec3f m_r;
		SoSFVec3f m_q;
		SoSFVec3f m_p;
		public SoSFVec3f p { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_p; }
		public SoSFVec3f q { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_q; }
		public SoSFVec3f r { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_r; }
		protected internal unsafe PoParallelogram3(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default) {
			bool setHandle = true;
			try {
				var h = (global::PoParallelogram3*)obj;
				IntPtr ptr = new IntPtr(h);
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
			// The wrappers are built in the order r, q, p, before the PoGraphMaster fields. The
			// strings are the native field names and do not depend on the C# property names.
			m_r = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "r")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_q = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "q")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_p = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "p")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoParallelogram3(ConstructorCommand c) : base(c) { }
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
			// SoNetBase's static constructor is forced to run before Module1.rze is called; a null
			// result gives null instead of a catalog.
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			var h = Module1.rze();
			if (h == null) { return default; }
			IntPtr ptr = new IntPtr(h);
			return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr);
		}
	}
}
