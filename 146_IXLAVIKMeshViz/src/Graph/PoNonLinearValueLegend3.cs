/*
 * Wraps a native legend node that adds two fields, lowerUpperBoxes and maxValueSize, to those of
 * PoAutoValueLegend. The public constructor allocates a new native object by class name and takes
 * it as this wrapper's handle. It then wraps the fields, and only after that sets start and end
 * from the two corner points. The static method returns the nodekit catalog, or null.
 */
namespace IXLAVIK.MeshViz.Graph{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;

	public partial class PoNonLinearValueLegend3 : PoAutoValueLegend {
		SoSFBool m_lowerUpperBoxes;
		SoSFFloat m_maxValueSize;
		/// <summary>
		/// Throws ObjectDisposedException after disposal; before that it returns the wrapper built
		/// in InitializeManagedFields.
		/// </summary>
		public SoSFFloat maxValueSize { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_maxValueSize; }
		public SoSFBool lowerUpperBoxes { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_lowerUpperBoxes; }
		protected internal unsafe PoNonLinearValueLegend3(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default) {
			bool setHandle = true;
			try {
				var h = (global::PoNonLinearValueLegend3*)obj;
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
		/// Declared new, so the constructor above calls this version. It wraps both fields from
		/// native pointers looked up by name, then lets the base wrap its own fields.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_lowerUpperBoxes = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lowerUpperBoxes")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_maxValueSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxValueSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// A legend drawn between the start and end corners (in the viewport coordinates).
		/// </summary>
		public unsafe PoNonLinearValueLegend3(SbVec2f _start, SbVec2f _end) : this(new System.IntPtr(global::Module1.NewNativeObject("PoNonLinearValueLegend3")), ConstructorCommand.CreateInstance) {
			// The chained constructor has already wrapped the fields, so the inherited start and
			// end wrappers exist when these assignments run.
			start.Value = _start;
			end.Value = _end;
		}

		protected internal PoNonLinearValueLegend3(ConstructorCommand c) : base(c) { }
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			var h = Module1.rxx();
			if (h == null) { return default; }
			IntPtr ptr = new IntPtr(h);
			return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr);
		}
	}
}
