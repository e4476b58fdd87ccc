/*
 * Exposes a native pie chart object to managed code. A wrapper is built around a native pointer,
 * and InitializeManagedFields wraps each named native field in a managed field object. These cover
 * radius, slice values, colors and texts, inner and outer annotation settings, slice grouping and
 * arrows, and the properties hand them out until disposal. Objects passed to SetFormat and
 * SetMiscTextAttr are held by GCHandles so the managed objects stay reachable, and DisposeInternal
 * frees those handles before passing disposal to the base class. Per-slice translation and
 * picked-slice lookups go straight to native calls, with GC.KeepAlive holding the wrappers until
 * each call returns.
 */
namespace IXLAVIK.MeshViz.Graph{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodekits;

	public partial class PoPieChart : PoGraphMaster {
		/// <summary>
		/// Value type of intAnnotAlignment and extAnnotAlignment. The explicit numbers fix the
		/// integer each name stands for, so reordering the members leaves the values as they are,
		/// but renumbering changes them.
		/// </summary>
		public enum Alignments
		{
			LEFT_ALIGN = 0,
			CENTER_ALIGN = 1,
			RIGHT_ALIGN = 2,
			INWARDS_ALIGN = 3,
			OUTWARDS_ALIGN = 4,
		}
		/// <summary>
		/// Value type of the extAnnotPosition field, numbered 0 to 4 explicitly.
		/// </summary>
		public enum ExtAnnotPositions
		{
			RADIAL_EXT_POS = 0,
			HOR_EXT_POS = 1,
			HOR_ALIGNED_EXT_POS = 2,
			VERT_ALIGNED_EXT_POS = 3,
			SQUARE_ALIGNED_EXT_POS = 4,
		}
		/// <summary>
		/// Value type of the intAnnotPosition field; it has only two members, 0 and 1.
		/// </summary>
		public enum IntAnnotPositions
		{
			RADIAL_INT_POS = 0,
			HOR_INT_POS = 1,
		}
		/// <summary>
		/// Value type of the sliceGroupFlagMin field.
		/// </summary>
		public enum PercentStatus
		{
			ABSOLUTE = 0,
			PERCENTAGE = 1,
		}
		/// <summary>
		/// Each So* field in this list wraps one native field of this chart. It is filled only by
		/// InitializeManagedFields in this file, and nothing here reassigns it later.
		/// </summary>
		SoSFFloat m_extAnnotPercentFontSize;
		SoSFString m_extAnnotPercentFontName;
		SoSFFloat m_extAnnotDistance1;
		SoSFFloat m_extAnnotDistance3;
		SoSFFloat m_extAnnotDistance2;
		SoSFFloat m_extAnnotValueFontSize;
		SoSFString m_extAnnotAddString;
		SoSFBool m_extAnnotAddStringVisibility;
		SoSFString m_extAnnotTextFontName;
		SoSFString m_extAnnotValueFontName;
		SoSFFloat m_extAnnotTextFontSize;
		SoSFBool m_arrowVisibility;
		SoMFFloat m_sliceToTranslateValue;
		SoMFShort m_sliceToTranslateNumber;
		SoSFFloat m_sliceAngleStep;
		/// <summary>
		/// Normal GCHandle to the object last passed to SetFormat. It keeps that managed object
		/// reachable after its native handle has been given to the chart. It is unallocated until
		/// the first non-null SetFormat, and it is freed by the next SetFormat or by
		/// DisposeInternal.
		/// </summary>
		GCHandle m_setFormat_format_StrongReference;
		/// <summary>
		/// Same role as the handle above, but for the object last passed to SetMiscTextAttr.
		/// </summary>
		GCHandle m_setMiscTextAttr_textAttr_StrongReference;
		SoSFString m_sliceGroupString;
		SoSFFloat m_arrowWidth;
		SoSFFloat m_arrowHeight;
		SoSFBool m_sliceGroupActive;
		SoSFEnum<PercentStatus> m_sliceGroupFlagMin;
		SoSFFloat m_sliceGroupMinValue;
		SoSFBool m_intAnnotValueVisibility;
		SoSFBool m_intAnnotTextVisibility;
		SoSFBool m_intAnnotPercentVisibility;
		SoSFString m_intAnnotAddString;
		SoSFBool m_intAnnotAddStringVisibility;
		SoSFEnum<Alignments> m_intAnnotAlignment;
		SoMFString m_sliceText;
		SoSFFloat m_radius;
		SoMFFloat m_sliceValue;
		SoSFEnum<IntAnnotPositions> m_intAnnotPosition;
		SoMFColor m_sliceColor;
		SoSFString m_intAnnotTextFontName;
		SoSFEnum<Alignments> m_extAnnotAlignment;
		SoSFEnum<ExtAnnotPositions> m_extAnnotPosition;
		SoSFBool m_extAnnotTextVisibility;
		SoSFBool m_extAnnotPercentVisibility;
		SoSFBool m_extAnnotValueVisibility;
		SoSFFloat m_intAnnotDistance;
		SoSFString m_intAnnotValueFontName;
		SoSFFloat m_intAnnotTextFontSize;
		SoSFFloat m_intAnnotValueFontSize;
		SoSFFloat m_intAnnotPercentFontSize;
		SoSFString m_intAnnotPercentFontName;
		/// <summary>
		/// Every property below follows this pattern: once HasDispose is true it throws
		/// ObjectDisposedException. Before that it returns the same cached wrapper object on each
		/// call rather than building a new one.
		/// </summary>
		public SoSFFloat radius { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_radius; }
		public SoMFString sliceText { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceText; }
		public SoMFFloat sliceValue { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceValue; }
		public SoMFColor sliceColor { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceColor; }
		public SoSFEnum<IntAnnotPositions> intAnnotPosition { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotPosition; }
		public SoSFEnum<Alignments> intAnnotAlignment { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotAlignment; }
		public SoSFBool intAnnotTextVisibility { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotTextVisibility; }
		public SoSFBool intAnnotValueVisibility { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotValueVisibility; }
		public SoSFBool intAnnotPercentVisibility { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotPercentVisibility; }
		public SoSFBool intAnnotAddStringVisibility { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotAddStringVisibility; }
		public SoSFString intAnnotAddString { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotAddString; }
		public SoSFString intAnnotTextFontName { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotTextFontName; }
		public SoSFFloat intAnnotTextFontSize { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotTextFontSize; }
		public SoSFString intAnnotValueFontName { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotValueFontName; }
		public SoSFFloat intAnnotValueFontSize { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotValueFontSize; }
		public SoSFString intAnnotPercentFontName { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotPercentFontName; }
		public SoSFFloat intAnnotPercentFontSize { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotPercentFontSize; }
		public SoSFFloat intAnnotDistance { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_intAnnotDistance; }
		public SoSFEnum<ExtAnnotPositions> extAnnotPosition { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotPosition; }
		public SoSFEnum<Alignments> extAnnotAlignment { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotAlignment; }
		public SoSFBool extAnnotTextVisibility { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotTextVisibility; }
		public SoSFBool extAnnotValueVisibility { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotValueVisibility; }
		public SoSFBool extAnnotPercentVisibility { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotPercentVisibility; }
		public SoSFBool extAnnotAddStringVisibility { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotAddStringVisibility; }
		public SoSFString extAnnotAddString { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotAddString; }
		public SoSFString extAnnotTextFontName { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotTextFontName; }
		public SoSFFloat extAnnotTextFontSize { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotTextFontSize; }
		public SoSFString extAnnotValueFontName { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotValueFontName; }
		public SoSFFloat extAnnotValueFontSize { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotValueFontSize; }
		public SoSFString extAnnotPercentFontName { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotPercentFontName; }
		public SoSFFloat extAnnotPercentFontSize { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotPercentFontSize; }
		public SoSFFloat extAnnotDistance1 { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotDistance1; }
		public SoSFFloat extAnnotDistance2 { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotDistance2; }
		public SoSFFloat extAnnotDistance3 { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_extAnnotDistance3; }
		public SoSFBool arrowVisibility { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_arrowVisibility; }
		public SoSFFloat arrowHeight { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_arrowHeight; }
		public SoSFFloat arrowWidth { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_arrowWidth; }
		public SoSFBool sliceGroupActive { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceGroupActive; }
		public SoSFFloat sliceGroupMinValue { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceGroupMinValue; }
		public SoSFEnum<PercentStatus> sliceGroupFlagMin { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceGroupFlagMin; }
		public SoSFString sliceGroupString { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceGroupString; }
		public SoMFShort sliceToTranslateNumber { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceToTranslateNumber; }
		public SoMFFloat sliceToTranslateValue { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceToTranslateValue; }
		public SoSFFloat sliceAngleStep { get => this.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : m_sliceAngleStep; }
		/// <summary>
		/// Refuses a managed dispose while IsDisposable is false. Otherwise, while HasDispose is
		/// still false, it releases the two GCHandles, and in every case it then hands on to the
		/// base.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal(bool disposingManaged) {
			// The throw comes first, so a refused dispose leaves both GCHandles and the base state
			// untouched.
			if (disposingManaged && !this.IsDisposable) {
				throw new IllegalObjectStateException("Object still referenced.");
			}

			// IsAllocated guards each Free, because a handle is unallocated if its setter was
			// never called or last got null. GCHandle.Free on an unallocated handle throws
			// InvalidOperationException.
			if (!this.HasDispose) {
				if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated) { m_setMiscTextAttr_textAttr_StrongReference.Free(); }
				if (m_setFormat_format_StrongReference.IsAllocated) { m_setFormat_format_StrongReference.Free(); }
			}

			// Runs whether or not the handles were freed, so the base class decides what a
			// repeated dispose does.
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// Passes the command to the base constructor only. This class's InitializeManagedFields is
		/// not called here, so this path does not create the field wrappers.
		/// </summary>
		protected internal PoPieChart(ConstructorCommand c) : base(c) { }
		/// <summary>
		/// Takes an existing native pie chart pointer. The base is built with
		/// ConstructorCommand.Default, and the handle is attached afterwards through
		/// SetUnmanagedHandle.
		/// </summary>
		protected internal unsafe PoPieChart(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default) {
			bool setHandle = true;
			try {
				var h = (global::PoPieChart*)obj;
				IntPtr ptr = new IntPtr(h);
				SetUnmanagedHandle(ptr, true);
				// Set before the fields are wrapped. SetFormat and SetMiscTextAttr later switch it
				// to false when they release a GCHandle and back to true when they take a new one.
				this.CandidateForStrongReference = true;
				this.InitializeManagedFields();
				// Cleared only after every step above has returned. An exception leaves it true,
				// the finally block disposes the half-built wrapper, and the exception then
				// propagates.
				setHandle = false;
			} finally {
				if (setHandle) {
					this.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Hides rather than overrides the base method, so the constructor above reaches this
		/// version through its static type. Each line asks the native container, through
		/// SoFieldContainer_addField, for the field named by the string, then wraps the returned
		/// pointer with CreateFromInstance. The string, not the C# name, decides which native field
		/// a wrapper points to.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_extAnnotPercentFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotPercentFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotPercentFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotPercentFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotDistance1 = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotDistance1")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotDistance3 = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotDistance3")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotDistance2 = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotDistance2")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotValueFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotValueFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotAddString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotAddString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotAddStringVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotAddStringVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotTextFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotTextFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotValueFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotValueFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotTextFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotTextFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_arrowVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arrowVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceToTranslateValue = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceToTranslateValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceToTranslateNumber = new SoMFShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceToTranslateNumber")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceAngleStep = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceAngleStep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceGroupString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceGroupString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_arrowWidth = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arrowWidth")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_arrowHeight = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arrowHeight")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceGroupActive = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceGroupActive")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceGroupFlagMin = new SoSFEnum<PercentStatus>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceGroupFlagMin")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceGroupMinValue = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceGroupMinValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotValueVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotValueVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotTextVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotTextVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotPercentVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotPercentVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotAddString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotAddString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotAddStringVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotAddStringVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotAlignment = new SoSFEnum<Alignments>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotAlignment")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceText = new SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceText")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_radius = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceValue = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceValue")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotPosition = new SoSFEnum<IntAnnotPositions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotPosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_sliceColor = new SoMFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceColor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotTextFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotTextFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotAlignment = new SoSFEnum<Alignments>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotAlignment")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotPosition = new SoSFEnum<ExtAnnotPositions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotPosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotTextVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotTextVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotPercentVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotPercentVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_extAnnotValueVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extAnnotValueVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotDistance = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotDistance")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotValueFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotValueFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotTextFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotTextFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotValueFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotValueFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotPercentFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotPercentFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_intAnnotPercentFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intAnnotPercentFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			// Runs after all of this class's fields, so the base class's fields are wrapped last.
			// PoPieChart2D calls this method in turn after wrapping its own center field.
			base.InitializeManagedFields();
		}
		/// <summary>
		/// RunClassConstructor makes sure SoNetBase's static constructor has run before the native
		/// call, even if no SoNetBase member has been touched yet. A null pointer from Module1.rzn
		/// gives null; otherwise GetInstance wraps the pointer as a SoNodekitCatalog.
		/// </summary>
		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog() {
			RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			var h = Module1.rzn();
			if (h == null) { return default; }
			IntPtr ptr = new IntPtr(h);
			return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptr);
		}
		/// <summary>
		/// Passes textAttr's native handle to the chart through Module1.rzo and keeps the managed
		/// object reachable with a GCHandle. Example: calling it with A and then with B frees A's
		/// handle and allocates one for B. Calling it afterwards with null frees B's handle, passes
		/// GetUnmanagedHandle(null) to rzo, and leaves CandidateForStrongReference false.
		/// </summary>
		public unsafe void SetMiscTextAttr(PbMiscTextAttr textAttr) {
			// The old handle is freed before the native call, so the previous object is no longer
			// held even if rzo throws.
			if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated) {
				m_setMiscTextAttr_textAttr_StrongReference.Free();
				this.CandidateForStrongReference = false;
			}
			IntPtr h_textAttr = SoNetBase.GetUnmanagedHandle(textAttr);
			IntPtr ptr = UnmanagedHandle;
			Module1.rzo((global::PoPieChart*)ptr, (global::PbMiscTextAttr*)h_textAttr);
			// Only a non-null argument is held. After a null argument no handle is allocated, and
			// CandidateForStrongReference keeps whatever the release step left.
			if (textAttr != null) {
				var nonGCTarger = GCHandle.Alloc(textAttr, GCHandleType.Normal);
				m_setMiscTextAttr_textAttr_StrongReference = nonGCTarger;
				this.CandidateForStrongReference = true;
			}
		}
		/// <summary>
		/// Returns the float that Module1.rzu reports for sliceNumber. The number is passed on
		/// without any range check here.
		/// </summary>
		public unsafe float GetSliceToTranslate(int sliceNumber) {
			float __ret;
			IntPtr ptr = UnmanagedHandle;
			__ret = Module1.rzu((global::PoPieChart*)ptr, sliceNumber);
			// Keeps this wrapper reachable until the native call has returned. ptr alone does not
			// root the object, so without this it could be collected while its handle is still in
			// use.
			GC.KeepAlive(this);
			return __ret;
		}
		/// <summary>
		/// The number of the slice that a picked path through this chart ends in; false (and -1)
		/// when the path goes through no slice.
		/// </summary>
		public unsafe bool GetPickedSliceNumber(SoPath path, out int sliceNumber) {
			// Preset and passed by address, so the caller gets this value whenever the native call
			// leaves it unwritten.
			int number = -1;
			IntPtr ptr = UnmanagedHandle;
			// The native int result becomes a bool by comparison with zero, so any nonzero value
			// gives true.
			bool __ret = Module1.PoPieChart_getPickedSliceNumber((global::PoPieChart*)ptr, (global::SoPath*)SoNetBase.GetUnmanagedHandle(path), &number) != 0;
			// Copied after the call because an out parameter can't be passed by address without
			// fixed. The local lives on the stack and needs no pinning.
			sliceNumber = number;
			// Both path and this must stay reachable until the native call has finished, since
			// only their raw handles were passed.
			GC.KeepAlive(path);
			GC.KeepAlive(this);
			return __ret;
		}
		/// <summary>
		/// Writes translateValue for sliceNumber through Module1.rzt, with no range check here.
		/// GC.KeepAlive keeps the wrapper alive across the call.
		/// </summary>
		public unsafe void SetSliceToTranslate(int sliceNumber, float translateValue) {
			IntPtr ptr = UnmanagedHandle;
			Module1.rzt((global::PoPieChart*)ptr, sliceNumber, translateValue);
			GC.KeepAlive(this);
		}
		/// <summary>
		/// Returns null when Module1.rzr gives a null pointer. Otherwise the pointer and the
		/// expected type go to Module1.vui and the result is cast, so a result of any other type
		/// would throw InvalidCastException. This method does not read the handle stored by
		/// SetFormat.
		/// </summary>
		public unsafe PbNumericDisplayFormat GetFormat() {
			global::PbNumericDisplayFormat* h;
			Type type;
			IntPtr ptr = UnmanagedHandle;
			h = Module1.rzr((global::PoPieChart*)ptr);
			// KeepAlive also runs on this early return, so the wrapper stays reachable through the
			// native call on both paths.
			if (h == null) {
				GC.KeepAlive(this);
				return default;
			}
			type = typeof(PbNumericDisplayFormat);
			var inst = (PbNumericDisplayFormat)Module1.vui(h, type);
			GC.KeepAlive(this);
			return inst;
		}
		/// <summary>
		/// Same steps as GetFormat, using Module1.rzp and Module1.vua. It returns null on a null
		/// pointer; otherwise it casts the result to PbMiscTextAttr.
		/// </summary>
		public unsafe PbMiscTextAttr GetMiscTextAttr() {
			global::PbMiscTextAttr* h;
			Type type;
			IntPtr ptr = UnmanagedHandle;
			h = Module1.rzp((global::PoPieChart*)ptr);
			if (h == null) {
				GC.KeepAlive(this);
				return default;
			}
			type = typeof(PbMiscTextAttr);
			var inst = (PbMiscTextAttr)Module1.vua(h, type);
			GC.KeepAlive(this);
			return inst;
		}
		/// <summary>
		/// Mirrors SetMiscTextAttr for the numeric format. It frees the old GCHandle and clears
		/// CandidateForStrongReference, then passes the new object's native handle to Module1.rzq.
		/// A non-null argument is then held with a new Normal handle and the flag is set back to
		/// true.
		/// </summary>
		public unsafe void SetFormat(PbNumericDisplayFormat format) {
			if (m_setFormat_format_StrongReference.IsAllocated) {
				m_setFormat_format_StrongReference.Free();
				this.CandidateForStrongReference = false;
			}
			IntPtr h_format = SoNetBase.GetUnmanagedHandle(format);
			IntPtr ptr = UnmanagedHandle;
			Module1.rzq((global::PoPieChart*)ptr, (global::PbNumericDisplayFormat*)h_format);
			// A null format is passed to the native call but not held, so no handle keeps anything
			// reachable afterwards.
			if (format != null) {
				var nonGCTarger = GCHandle.Alloc(format, GCHandleType.Normal);
				m_setFormat_format_StrongReference = nonGCTarger;
				this.CandidateForStrongReference = true;
			}
		}
	}
}
