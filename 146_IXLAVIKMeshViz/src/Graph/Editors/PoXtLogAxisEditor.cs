namespace IXLAVIK.MeshViz.Graph.Editors
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;

	/// <summary>
	/// The PoXtLogAxisEditor class is in charge of managing different types of 
	/// user interfaces for editing a logarithmic cartesian axis.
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
	/// included in a shell. Subclasses of PoXtCartesianAxisEditor allow editing
	/// of parameters for special axis components. The title of the shell
	/// of the unfolded dialog may be altered by the user.</para>
	/// 
	/// <para><b>File Format/Default</b></para>
	/// <pre>
	/// LogAxisEditor {
	///     scaleValue TRUE
	///     scaleAxis TRUE
	///     updateFrequency CONTINUOUS
	///     presentation TOGGLE_FOLD
	///     textAxisFilterMask FLAG_1|FLAG_2|...|NO_TEXT_MASK
	///     geomAxisFilterMask FLAG_1|FLAG_2|...|NO_GEOM_MASK
	///     cartesianAxisFilterMask
	///              FLAG_1|FLAG_2|...|NO_CARTESIAN_MASK
	///     logAxisFilterMask FLAG_1|FLAG_2|...|NO_LOG_MASK} 
	///</pre>
	/// 
	/// <pre>LinearAxisEditor, GenAxisEditor</pre><pre>{ ... }</pre>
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
	public class PoXtLogAxisEditor : PoXtCartesianAxisEditor 
	{
		/// <summary>
		/// Set only by the static constructor; each instance constructor throws if it is still
		/// false.
		/// </summary>
		static bool classInitialized = false;

		#region constructors
		///<param name="parent">A valid window object to which the Open Inventor
		///MeshViz Editor belongs. The value of the parent can be NULL if 
		///the Open Inventor MeshViz Editor is a top-level window</param>
		///<param name="name">The name of the widget you create.</param>
		public PoXtLogAxisEditor(System.Windows.Forms.Control parent, String name)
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
		public PoXtLogAxisEditor(System.Windows.Forms.Control parent)
			: base(SoNetBase.ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;
			CommonConstructor(parent,null,true);
			InitializeManagedFields();
		}

		public PoXtLogAxisEditor() : base(SoNetBase.ConstructorCommand.SUPPRESS_CONSTRUCTOR)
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
		protected internal PoXtLogAxisEditor(IntPtr obj, ConstructorCommand c) : base (ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;

			// Wraps an existing native editor, so CommonConstructor is not called here.
			this.SetUnmanagedHandle((IntPtr) obj) ;
			this.InitializeManagedFields();
		}

		#endregion

		/// <summary>
		/// Leaves native creation to a derived constructor.
		/// </summary>
		protected internal PoXtLogAxisEditor(ConstructorCommand c) : base(c)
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
		///<remarks>
		///<para>The default values are NO_LOG_MASK.</para>
		/// <seealso cref="PoXtAxisEditor.SetTextAxisFilter"/>
		/// <seealso cref="PoXtAxisEditor.SetGeomAxisFilter"/>
		/// <seealso cref="PoXtCartesianAxisEditor.SetCartesianAxisFilter"/>
		///</remarks>
		public unsafe void SetLogAxisFilter(uint inclusionMask, uint exclusionMask)
		{
			global::PoXtLogAxisEditor* thisUnmanaged =(global::PoXtLogAxisEditor*) this.UnmanagedHandle;
			IXLAVIK.MeshViz.Graph.Editors.Module1.rzu(thisUnmanaged, inclusionMask, exclusionMask);
		}

		// static constructor
		static PoXtLogAxisEditor()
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
		/// Enumerates the parameters that can be edited in the log axis editor.
		/// </summary>
		public enum LogAxisMasks
		{
			NO_LOG_MASK = 0,
			DECADE_LIST_DEF = 1,
			DECADE_LIST = 2,
			DECADE_REP = 4,
			DECADE_FONT_NAME = 8,
			DECADE_FONT_SIZE = 16,
			TEN_POWER_REP = 32,
			MULT_FACTOR_POSITION = 64,
			MULT_FACTOR_DIST_AXIS = 128,
			/// <summary>
			/// ALL_LOG_MASK 255 = 2^8-1, the OR of all eight flags.
			/// </summary>
			ALL_LOG_MASK = 255
		}
	}
}
