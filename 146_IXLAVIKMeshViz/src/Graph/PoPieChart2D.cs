/*
 * Adds a single 2D vector field, center, to the pie chart wrapper. Taking a native pointer,
 * wrapping fields and fetching the nodekit catalog follow the same steps as in PoPieChart.
 */
namespace IXLAVIK.MeshViz.Graph{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;

	public partial class PoPieChart2D : PoPieChart {
		SoSFVec2f m_center;
		/// <summary>
		/// Throws ObjectDisposedException once disposed; otherwise it returns the cached center
		/// wrapper.
		/// </summary>
		public SoSFVec2f center { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_center; }
		protected internal unsafe PoPieChart2D(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default) {
			bool setHandle = true;
			try {
				var h = (global::PoPieChart2D*)obj;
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

		/// <summary>
		/// Wraps center first, then calls PoPieChart's version, which wraps the pie chart fields
		/// and then those of its own base, so one call fills the whole chain.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_center = new SoSFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		protected internal PoPieChart2D(ConstructorCommand c) : base(c) { }
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			var h = Module1.rzv();
			if (h == null) { return default; }
			IntPtr ptr = new IntPtr(h);
			return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr);
		}
	}
}
