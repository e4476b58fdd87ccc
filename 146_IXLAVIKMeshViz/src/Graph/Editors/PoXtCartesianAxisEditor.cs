namespace IXLAVIK.MeshViz.Graph.Editors
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;

	/// <summary>
	/// The PoXtCartesianAxisEditor class is in charge of managing different
	/// types of user interfaces for editing a cartesian axis (linear, 
	/// logarithmic or general).
	/// </summary>
	/// <remarks>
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
	/// LinearAxisEditor {
	///    scaleValue TRUE
	///    scaleAxis TRUE
	///    updateFrequency CONTINUOUS
	///    presentation TOGGLE_FOLD
	///    textAxisFilterMask FLAG_1|FLAG_2|...|NO_TEXT_MASK
	///    geomAxisFilterMask FLAG_1|FLAG_2|...|NO_GEOM_MASK
	///    cartesianAxisFilterMask FLAG_1|FLAG_2|...|NO_CARTESIAN_MASK} 
	///
	/// LogAxisEditor { ... }
	/// GenAxisEditor { ... }
	/// </pre>
	/// 
	/// <para><b>Action/PickAction behavior</b></para>
	/// <para>No action.</para>
	/// <para><b>Selection behavior</b></para>
	/// <para>No selection.</para>
	/// 
	/// <para><b>Introduced in Open Inventor
	/// MeshViz 9.0</b></para>
	/// 
	/// <seealso cref="IXLAVIK.MeshViz.Graph.Editors.PoXtAxisEditor" />
	/// </remarks>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Obsolete("See documentation for more details")]
	public class PoXtCartesianAxisEditor : PoXtAxisEditor 
	{
		/// <summary>
		/// Set only by the static constructor; each instance constructor throws if it is still
		/// false.
		/// </summary>
		static bool classInitialized = false;

		/// <summary>
		/// This class has no public constructor; native creation comes from derived editors or a
		/// wrapped handle.
		/// </summary>
		protected internal PoXtCartesianAxisEditor(ConstructorCommand c) : base(c)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;

		}

		/// <summary>
		/// Constructor from a native pointer.
		/// </summary>
		/// <param name="obj">Pointer to the native object.</param>
		/// <param name="c">Constructor command that is passed in.</param>
		protected internal PoXtCartesianAxisEditor(IntPtr obj, ConstructorCommand c) : base (ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;

			// Wraps an existing native editor, so no native object is created here.
			this.SetUnmanagedHandle((IntPtr) obj) ;
			this.InitializeManagedFields();
		}

		// static constructor
		static PoXtCartesianAxisEditor()
		{ 
			// The flag is set first so the instance checks pass even if the calls below re-enter
			// this type.
			classInitialized = true;		
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(SoNetBase).TypeHandle);
			// ...in order to make sure the static constructor is called
			MeshVizWinModulePrivateInitializer.CheckInit() ;
		}

		///<summary>
		///Sets the filter to edit only specified parameters.
		///</summary>
		///<param name="inclusionMask">Bit mask of parameters to edit</param>
		///<param name="exclusionMask">Bit mask of parameters not to edit. In case of 
		///conflict, inclusion is dominant.</param>
		///<remarks>@INHERIT_TAG@</remarks>
		///<remarks>The default values are NO_CARTESIAN_MASK.</remarks>
		///<remarks>@SEE_ALSO PoXtAxisEditor.SetTextAxisFilter,</remarks>
		///<remarks>@SEE_ALSO PoXtAxisEditor.SetGeomAxisFilter</remarks>
		public unsafe void SetCartesianAxisFilter(uint inclusionMask, uint exclusionMask)
		{
			global::PoXtCartesianAxisEditor* thisUnmanaged =(global::PoXtCartesianAxisEditor*) this.UnmanagedHandle;
			IXLAVIK.MeshViz.Graph.Editors.Module1.ryx(thisUnmanaged, inclusionMask, exclusionMask);
		}

		/// <summary>
		/// Enumerates the parameters that can be edited in the cartesian axis editor.
		/// </summary>
		public enum CartesianAxisMasks
		{
			NO_CARTESIAN_MASK = 0,
			START = 1,
			END = 2,
			TYPE = 4,
			/// <summary>
			/// ALL_CARTESIAN_MASK 7 = START|END|TYPE.
			/// </summary>
			ALL_CARTESIAN_MASK = 7
		}
	}
}
