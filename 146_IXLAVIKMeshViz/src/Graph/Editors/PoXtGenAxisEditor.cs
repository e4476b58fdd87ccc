namespace IXLAVIK.MeshViz.Graph.Editors
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;

	/// <summary>
	/// The PoXtGenAxisEditor class is in charge of managing different types 
	/// of user interfaces for editing a general cartesian axis.
	/// </summary>
	/// <remarks>
	/// 
	/// <para>In general, it is possible to display two types of interface
	/// allowing the user to edit parameters of a cartesian axis: A dialog window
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
	/// GenAxisEditor {
	///    scaleValue TRUE
	///    scaleAxis TRUE
	///    updateFrequency CONTINUOUS
	///    presentation TOGGLE_FOLD
	///    textAxisFilterMask FLAG_1|FLAG_2|...|NO_TEXT_MASK
	///    geomAxisFilterMask FLAG_1|FLAG_2|...|NO_GEOM_MASK
	///    cartesianAxisFilterMask  FLAG_1|FLAG_2|...|NO_CARTESIAN_MASK
	///    genAxisFilterMask  FLAG_1|FLAG_2|...|NO_GEN_MASK} </pre>
	///    <pre>
	/// LinearAxisEditor { ... }
	/// LogAxisEditor { ... }
	///</pre>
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
	public class PoXtGenAxisEditor : PoXtCartesianAxisEditor 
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
		public PoXtGenAxisEditor(System.Windows.Forms.Control parent, String name)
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
		public PoXtGenAxisEditor(System.Windows.Forms.Control parent)
			: base(SoNetBase.ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;
			CommonConstructor(parent,null,true);
			InitializeManagedFields();
		}

		public PoXtGenAxisEditor() : base(SoNetBase.ConstructorCommand.SUPPRESS_CONSTRUCTOR)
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
		protected internal PoXtGenAxisEditor(IntPtr obj, ConstructorCommand c) : base (ConstructorCommand.SUPPRESS_CONSTRUCTOR)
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
		protected internal PoXtGenAxisEditor(ConstructorCommand c) : base(c)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;

		}

		///<summary>
		///Set the filter to edit only specified parameters. The default
		///values are NO_GEN_MASK.
		///</summary>
		///<param name="inclusionMask">Bit mask of parameters to edit.</param>
		///<param name="exclusionMask">Bit mask of parameters not to edit. In 
		///case of conflict, inclusion is dominant.</param>
		///<remarks>@INHERIT_TAG@
		///@SEE_ALSO PoXtAxisEditor.SetTextAxisFilter(), 
		///@SEE_ALSO PoXtAxisEditor.SetGeomAxisFilter()
		///</remarks>
		public unsafe void SetGenAxisFilter(uint inclusionMask, uint exclusionMask)
		{
			global::PoXtGenAxisEditor* thisUnmanaged =(global::PoXtGenAxisEditor*) this.UnmanagedHandle;
			IXLAVIK.MeshViz.Graph.Editors.Module1.rza(thisUnmanaged, inclusionMask, exclusionMask);
		}

		// static constructor
		static PoXtGenAxisEditor()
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
		/// Enumerates the parameters that can be edited in the gen axis editor.
		/// </summary>
		public enum GenAxisMasks
		{
			NO_GEN_MASK = 0,
			GRAD_LIST = 1,
			/// <summary>
			/// There is one flag only, so ALL_GEN_MASK equals GRAD_LIST.
			/// </summary>
			ALL_GEN_MASK = 1
		}
	}
}
