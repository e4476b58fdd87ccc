namespace IXLAVIK.MeshViz.Graph.Editors
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;

	/// <summary>
	/// The PoXtAngularAxisEditor class is in charge of managing different
	/// types of user interfaces for editing a PoXtAngularAxis.
	/// </summary>
	/// <remarks>
	/// 
	/// <para>In general, it is possible to display two types of interface
	/// allowing the user to edit parameters of an axis: A dialog window
	/// containing several parameters (3 tabs) to adjust and a dialog
	/// window containing a tiny iconified window. When the axis editor is
	/// in the "unfolded" state, the main interface may be created with
	/// an optional label describing the dialog.</para>
	/// 
	/// <para>The window and dialog may be seen as an embedded dialog
	/// included in a shell. Subclasses of PoXtAxisEditor allow editing
	/// of parameters for special axis components. The title of the shell
	/// of the unfolded dialog may be altered by the user.</para>
	/// 
	/// <para><b>File Format/Default</b></para>
	/// <pre>
	/// AngularAxisEditor {
	///     scaleValue TRUE
	///     scaleAxis TRUE
	///     updateFrequency CONTINUOUS
	///     presentation TOGGLE_FOLD
	///     textAxisFilterMask FLAG_1|FLAG_2|...|NO_TEXT_MASK
	///     geomAxisFilterMask FLAG_1|FLAG_2|...|NO_GEOM_MASK
	///     angularAxisFilterMask  FLAG_1|FLAG_2|...|NO_ANGULAR_MASK }
	/// </pre>
	/// 
	/// <para><b>Action/PickAction behavior</b></para>
	/// <para>No action.</para>
	/// <para><b>Selection behavior</b></para>
	/// <para>No selection.</para>
	/// 
	/// <para><b>Introduced in Open Inventor MeshViz 9.0</b></para>
	/// 
	/// <seealso cref="IXLAVIK.MeshViz.Graph.Editors.PoXtAxisEditor" />
	/// </remarks>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Obsolete("See documentation for more details")]
	public class PoXtAngularAxisEditor : PoXtAxisEditor 
	{
		/// <summary>
		/// Set only by the static constructor; each instance constructor throws if it is still
		/// false.
		/// </summary>
		static bool classInitialized = false;

		///<param name="parent">A valid window object to which the Open Inventor
		///MeshViz Editor belongs. The value of the parent can be NULL if 
		///the Open Inventor MeshViz Editor is a top-level window</param>
		///<param name="name">The name of the widget you create.</param>
		///<param name="buildInsideParent">false builds the editor in a window of its own.</param>
		public PoXtAngularAxisEditor(System.Windows.Forms.Control parent, String name, bool buildInsideParent)
			: base(SoNetBase.ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;
			CommonConstructor(parent,name,buildInsideParent);
			InitializeManagedFields();
		}

		///<param name="parent">A valid window object to which the Open Inventor
		///MeshViz Editor belongs. The value of the parent can be NULL if 
		///the Open Inventor MeshViz Editor is a top-level window</param>
		///<param name="name">The name of the widget you create.</param>
		public PoXtAngularAxisEditor(System.Windows.Forms.Control parent, String name)
			: base(SoNetBase.ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;
			// The native object must exist before InitializeManagedFields runs.
			CommonConstructor(parent,name,true);
			InitializeManagedFields();
		}

		///<param name="parent">A valid window object to which the Open Inventor
		///MeshViz Editor belongs. The value of the parent can be NULL if 
		///the Open Inventor MeshViz Editor is a top-level window</param>
		public PoXtAngularAxisEditor(System.Windows.Forms.Control parent)
			: base(SoNetBase.ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;
			CommonConstructor(parent,null,true);
			InitializeManagedFields();
		}

		public PoXtAngularAxisEditor() : base(SoNetBase.ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;
			// With no parent the editor is created as a top-level window.
			CommonConstructor(null,null,true);
			InitializeManagedFields();
		}

		/// <summary>
		/// Constructor from a native pointer.
		/// </summary>
		/// <param name="obj">Pointer to the native object.</param>
		/// <param name="c">Constructor command that is passed in.</param>
		protected internal PoXtAngularAxisEditor(IntPtr obj, ConstructorCommand c) : base (ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;

			// Wraps an existing native editor, so CommonConstructor is not called here.
			this.SetUnmanagedHandle((IntPtr) obj) ;
			this.InitializeManagedFields();
		}

		/// <summary>
		/// Leaves native creation to a derived constructor.
		/// </summary>
		protected internal PoXtAngularAxisEditor(ConstructorCommand c) : base(c)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;

		}

		///<summary>
		///Sets the filter to edit only specified parameters.
		///</summary>
		///<param name="inclusionMask">Bit mask of parameters to edit.</param>
		///<param name="exclusionMask">Bit mask of parameters not to edit. In case of
		///conflict, inclusion is dominant.</param>
		///<remarks>@INHERIT_TAG@
		///The default values are NO_ANGULAR_MASK.
		///@SEE_ALSO PoXtAxisEditor.SetTextAxisFilter,
		///@SEE_ALSO PoXtAxisEditor.SetGeomAxisFilter</remarks>
		public unsafe void SetAngularAxisFilter(uint inclusionMask, uint exclusionMask)
		{
			global::PoXtAngularAxisEditor* thisUnmanaged =(global::PoXtAngularAxisEditor*) this.UnmanagedHandle;
			IXLAVIK.MeshViz.Graph.Editors.Module1.ryh(thisUnmanaged, inclusionMask, exclusionMask);
		}

		// static constructor
		static PoXtAngularAxisEditor()
		{ 
			// The flag is set first so the instance checks pass even if the calls below re-enter
			// this type.
			classInitialized = true;		
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(SoNetBase).TypeHandle);
			// ...in order to make sure the static constructor is called
			MeshVizWinModulePrivateInitializer.CheckInit() ;
		}

		/// <summary>
		/// Enumerates the parameters that can be edited in the angular axis editor.
		/// </summary>
		public enum AngularAxisMasks
		{
			NO_ANGULAR_MASK = 0,
			OFFSET = 1,
			START_ANGLE = 2,
			END_ANGLE = 4,
			RADIUS = 8,
			ANGLE_STEP = 16,
			GRAD_FIT = 32,
			/// <summary>
			/// ALL_ANGULAR_MASK 63 = 2^6-1, the OR of all six flags.
			/// </summary>
			ALL_ANGULAR_MASK = 63
		}
	}
}
