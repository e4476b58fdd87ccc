namespace IXLAVIK.MeshViz.Graph.Editors
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;

	/// <summary>
	/// The PoXtAxisEditor class is in charge of managing differents type of user 
	/// interfaces for editing an axis.
	/// </summary>
	/// <remarks>
	/// <para>In general, it is possible to display two types of interfaces allowing
	/// the user to edit parameters of axis :</para>
	/// <list type="bullet">
	/// <item>
	/// <description>The unfolded dialog containing several parameters (3 tabs)
	/// to adjust.</description>
	/// </item>
	/// <item>
	/// <description>The folded dialog containing an icon to unfold it.</description>
	/// </item>
	/// </list>
	/// <para>When the axis editor is in an "unfolded" state, you may also create
	/// the main interface in one more options (label added in the dialog).</para>
	/// 
	/// <para>The folded and unfolded dialogs could be seen as an embedded dialog
	/// included in a shell. The same behaviour is valid for the children classes,
	/// which allow editing parameters of special axis components.
	/// The title of the shell of the unfolded dialog could be changed by the user.</para>
	/// 
	/// <para><b>File Format/Default</b></para>
	/// <pre>
	/// AxisEditor {
	///    scaleValue TRUE
	///    scaleAxis TRUE
	///    updateFrequency CONTINUOUS
	///    presentation TOGGLE_FOLD
	///    textAxisFilterMask FLAG_1|FLAG_2|...|NO_TEXT_MASK
	///    geomAxisFilterMask FLAG_1|FLAG_2|...|NO_GEOM_MASK}
	/// </pre>
	/// 
	/// <para><b>Action/PickAction behavior</b></para>
	/// <para>No action</para>
	/// <para><b>Selection behavior</b></para>
	/// <para>No selection</para>
	/// 
	/// <para><b>Resource File Options</b></para>
	/// <list type="bullet">
	/// <item>
	/// <description><b>PoXtAxisEditorUpdateFrequency</b> - COUNT_CONTINUOUS_AFTER_ACCEPT
	/// [CONTINUOUS | AFTER_ACCEPT]</description>
	/// </item>
	/// </list>
	/// 
	/// <para>See "Installation and Customization" for more details.</para>
	/// 
	/// <para><b>Introduced in Open Inventor MeshViz 9.0</b></para>
	/// <seealso cref="IXLAVIK.MeshViz.Graph.Editors.PoXtAngularAxisEditor" />
	/// <seealso cref="IXLAVIK.MeshViz.Graph.Editors.PoXtCartesianAxisEditor" />
	/// </remarks>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Obsolete("See documentation for more details")]
	public partial class PoXtAxisEditor : SoWinComponent
	{
		#region static methods as per specification 

		/// <summary>
		/// Set only by the static constructor; every instance constructor checks it before touching
		/// native state.
		/// </summary>
		static bool classInitialized = false;
		#endregion

		#region delegates
		
		///<summary>
		///Defines the callback invoked when AxisChanged event occurs.
		///</summary>
		///<remarks>
		///<para>
		///Note that the callback is invoked after a click on the Apply button.
		///</para>
		///
		///<para>
		///If updateFrequency is AFTER_ACCEPT, a single modification of the axis 
		///is done when the dialog is accepted, rejected or dismissed.
		///</para>
		///
		///<para>
		///If updateFrequency is CONTINUOUS, a modification of the axis is done each
		///time an action occurs in the dialog.
		///</para>
		///
		///<para>
		///It is the user's responsibility to know where the callback is called.
		///</para>
		///<seealso cref="IXLAVIK.MeshViz.Graph.PoAxis" />
		///</remarks>
		///<param name="data">pointer to an PoAxis</param>
		public delegate void AxisEditorCB(PoAxis data);

		///<summary>
		///Defines the callback invoked when AxisChanged event occurs along with user defined data.
		///</summary>
		///<remarks>
		///<para>
		///Note that the callback is invoked after a click on the Apply button.
		///</para>
		///
		///<para>
		///If updateFrequency is AFTER_ACCEPT, a single modification of the axis 
		///is done when the dialog is accepted, rejected or dismissed.
		///</para>
		///
		///<para>
		///If updateFrequency is CONTINUOUS, a modification of the axis is done each
		///time an action occurs in the dialog.
		///</para>
		///
		///<para>
		///It is the user's responsibility to know where the callback is called.
		///</para>
		///<seealso cref="IXLAVIK.MeshViz.Graph.PoAxis" />
		///</remarks>
		///<param name="axis">pointer to an PoAxis</param>
		///<param name="userData">the user data which will be passed back in the call back</param>
		[Obsolete("Use AxisEditorCB delegate instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void AxisEditorUserDataCB(PoAxis axis, object userData);

		/// <summary>
		/// Cleared by InitializeManagedFields; the AxisChanged event is what registrations actually
		/// go through.
		/// </summary>
		internal AxisEditorCB axisChanged; // un-used, and hide it

		/// <summary>
		/// Holds a hashtable containing the registered user data (value) and callback (key)
		/// </summary>
		protected Hashtable m_axisChangedCBWithUserData;

		private void ExtraConstructor()
		{
			// Keyed by callback, so each user-data callback can be registered only once;
			// Hashtable.Add throws on a duplicate key.
			m_axisChangedCBWithUserData = new Hashtable();
		}
		#endregion

		#region constructors, field initializer and release

		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		protected void InitializeManagedFields()
		{
			axisChanged = null;

			base.InitializeManagedFields();
		}

		/// <summary>
		/// Leaves the native handle to the caller; only the managed callback table is created here.
		/// </summary>
		protected internal PoXtAxisEditor(ConstructorCommand c) : base(c)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;

			ExtraConstructor();
		}

		/// <summary>
		/// Constructor from a native pointer.
		/// </summary>
		/// <param name="obj">Pointer to the native object.</param>
		/// <param name="c">Constructor command that is passed in.</param>
		protected internal PoXtAxisEditor(IntPtr obj, ConstructorCommand c) : base (ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;

			// The handle must be set before InitializeManagedFields, which the base may use to
			// reach the native object.
			this.SetUnmanagedHandle((IntPtr) obj) ;
			this.InitializeManagedFields();

			// Called after InitializeManagedFields so the callback table exists whichever
			// constructor ran.
			ExtraConstructor();
		}

		#endregion

		/// <summary>
		/// Detaches an axis editor from an axis.
		/// </summary>
		public unsafe void Detach()
		{
			// Every native call casts UnmanagedHandle; calling after the handle is released is not
			// guarded here.
			global::PoXtAxisEditor* thisUnmanaged =(global::PoXtAxisEditor*) this.UnmanagedHandle;
			Module1.ryn(thisUnmanaged);
		}

		/// <summary>
		/// Indicates whether it is currently attached to an axis.
		/// </summary>
		/// <returns> TRUE if it is currently attached to an axis. </returns>
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAttached()
		{
			global::PoXtAxisEditor* thisUnmanaged =(global::PoXtAxisEditor*) this.UnmanagedHandle;
			// Native side returns an integer; any non-zero value maps to true.
			bool __retValue=((Module1.ryo(thisUnmanaged) == 0)?false:true);
			return __retValue;
		}

		// static constructor
		static PoXtAxisEditor()
		{ 
			// The flag is set first so the instance checks pass even if the calls below re-enter
			// this type.
			classInitialized = true;		
			// Forces the SoNetBase static constructor to run before this type is used.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
				typeof(SoNetBase).TypeHandle);
			// ...in order to make sure the static constructor is called
			MeshVizWinModulePrivateInitializer.CheckInit() ;
		}

		///<summary>
		///Sets the presentation of the editor.
		///</summary>
		public unsafe void SetPresentation(PoXtAxisEditor.Presentations presentation)
		{
			global::PoXtAxisEditor* thisUnmanaged =(global::PoXtAxisEditor*) this.UnmanagedHandle;
			global::Module1.PoXtAxisEditor_setPresentation(thisUnmanaged, (int)presentation);
		}

		///<summary>
		///Attaches the editor to an axis: the editor edits that axis from now on.
		///</summary>
		public unsafe void Attach(PoAxis axis)
		{
			global::PoXtAxisEditor* thisUnmanaged =(global::PoXtAxisEditor*) this.UnmanagedHandle;
			global::Module1.PoXtAxisEditor_attach(thisUnmanaged, SoNetBase.GetUnmanagedHandle(axis).ToPointer());
		}

		///<summary>
		///Raised when the edited axis has been changed through the editor.
		///</summary>
		public event AxisEditorCB AxisChanged;

		///<summary>
		///Lists the existing available axis editors.
		///</summary>
		///<remarks>
		///<para>To display an axis editor, simply call the method: Show().
		///Call the method Show() for each displayable axis editor.</para>
		///
		///<para>Note that if TOGGLE_FOLD is choosen you need to call to the method
		///Show().</para>
		///
		///<para>If LABEL_UNFOLD is choosen, Show() is not needed but the presentation
		///is changed to TOGGLE_UNFOLD.</para>
		///</remarks>
		/// <returns>An enum type that returns either TOGGLE_FOLD,
		/// TOGGLE_UNFOLD or LABEL_UNFOLD.</returns>
		public unsafe PoXtAxisEditor.Presentations GetPresentation()
		{
			global::PoXtAxisEditor* thisUnmanaged =(global::PoXtAxisEditor*) this.UnmanagedHandle;
			// Native value is cast straight to the enum, so an out-of-range value passes through
			// unchecked.
			PoXtAxisEditor.Presentations __retValue=(PoXtAxisEditor.Presentations)Module1.ryp(thisUnmanaged);
			return __retValue;
		}

		///<summary>
		///Sets the filter to editor only specified parameters. The default
		///value is NO_TEXT_MASK.
		///</summary>
		///<remarks>
		///@SEE_ALSO PoXtAxisEditor.SetGeomAxisFilter
		///</remarks>
		///<param name="inclusionMask">Bit mask of parameters to display.</param>
		///<param name="exclusionMask">Bit mask of parameters not to display. In
		///case of conflict, inclusion is dominant.</param>
		public unsafe void SetTextAxisFilter(uint inclusionMask, uint exclusionMask)
		{
			global::PoXtAxisEditor* thisUnmanaged =(global::PoXtAxisEditor*) this.UnmanagedHandle;
			Module1.rys(thisUnmanaged, inclusionMask, exclusionMask);
		}

		/// <summary>
		/// Sets the filter to editor only specified parameters. The default value
		/// is NO_GEOM_MASK.
		/// </summary>
		/// <param name="inclusionMask">Bit mask of parameters to display.</param>
		/// <param name="exclusionMask">Bit mask of parameters not to display. In 
		/// case of conflict, inclusion is dominant.</param>
		public unsafe void SetGeomAxisFilter(uint inclusionMask, uint exclusionMask)
		{
			global::PoXtAxisEditor* thisUnmanaged =(global::PoXtAxisEditor*) this.UnmanagedHandle;
			Module1.ryu(thisUnmanaged, inclusionMask, exclusionMask);
		}

		/// <summary>
		/// Returns the current update method for the update method for an axis.
		/// </summary>
		/// <returns>An enum type that returns either CONTINUOUS or AFTER_ACCEPT.</returns>
		public unsafe PoXtAxisEditor.UpdateFrequencies GetUpdateFrequency()
		{
			global::PoXtAxisEditor* thisUnmanaged =(global::PoXtAxisEditor*) this.UnmanagedHandle;
			PoXtAxisEditor.UpdateFrequencies __retValue=(PoXtAxisEditor.UpdateFrequencies)Module1.ryr(thisUnmanaged);
			return __retValue;
		}

		/// <summary>
		/// Sets an update of the method for the axis.
		/// </summary>
		/// <remarks>
		///<para>If updateFrequency is AFTER_ACCEPT, a single modification of the
		///axis is done when the dialog is accepted, rejected or dismissed.</para>
		///<para>If updateFrequency is CONTINUOUS, a modification of the axis is
		///done each time an action occurs in the dialog.</para>
		///</remarks>
		/// <param name="freq">An enum type that sets either CONTINUOUS (the default)
		/// or AFTER_ACCEPT.</param>
		public unsafe void SetUpdateFrequency(PoXtAxisEditor.UpdateFrequencies freq)
		{
			global::PoXtAxisEditor* thisUnmanaged =(global::PoXtAxisEditor*) this.UnmanagedHandle;
			// Managed and native enums share numeric values (CONTINUOUS 0, AFTER_ACCEPT 1), so the
			// cast keeps the meaning.
			Module1.ryq(thisUnmanaged, (global::PoXtAxisEditor.UpdateFrequency)freq);
		}

		#region AxisChanged event

		///<summary>
		///Event indicating that the axis is changed.
		///</summary>
		[Obsolete("Use AxisChanged event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public event IXLAVIK.MeshViz.Graph.Editors.PoXtAxisEditor.AxisEditorCB axisEditorCB
		{
			// Forwards to AxisChanged, so this event and AxisChanged share one invocation list.
			add { this.AxisChanged += value; }
			remove { this.AxisChanged -= value; }
		}

		///<summary>
		///Registers user callbacks with a new user data.
		///</summary>
		///<remarks>Per callback, a unique user data is stored. These user callbacks
		///will automatically be called when the axis is changed.</remarks>
		///<param name="cb">The new registered user callback.</param>
		///<param name="userData">The user data additionally passed during cb invocation.</param>
		[Obsolete("Use AxisChanged event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void AddAxisChangedCallback( AxisEditorUserDataCB cb, object userData )
		{
			var data = new AxisEditorUserDataCBData();
			data.cb = cb;
			data.userData = userData;
			
			// A second registration of the same cb with different user data throws
			// ArgumentException instead of replacing it.
			m_axisChangedCBWithUserData.Add(cb, data);
		}

		///<summary>
		///Adds a user callback.
		///</summary>
		///<remarks>
		///<para>When calling this method, user data will default to null</para>
		///</remarks>
		///<param name="cb">The new registered user callback.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use AxisChanged event instead.")]
		public void AddAxisChangedCallback( AxisEditorCB cb )
		{
			// Delegate equality is by target and method, so the matching removal below finds this
			// wrapper.
			this.AxisChanged += new IXLAVIK.MeshViz.Graph.Editors.PoXtAxisEditor.AxisEditorCB(cb);
		}

		///<summary>
		///Unregisters a particular callback with its associated user data.
		///</summary>
		///<remarks>Only the callback with the associated user data will be removed.
		///Therefore, you have to specified accurately the association callback and
		///user data to remove.</remarks>
		///<param name="cb">The registered user callback to be removed.</param>
		[Obsolete("Use AxisChanged event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void RemoveAxisChangedCallback( AxisEditorUserDataCB cb )
		{
			// Removes by callback alone; the user data is not compared, and an unknown cb is
			// ignored.
			m_axisChangedCBWithUserData.Remove(cb);
		}

		///<summary>
		///Unregisters a particular callback.
		///</summary>
		///<remarks>Warning: if a same callback had been associated with more than
		///one userData, ALL the association will be removed.</remarks>
		///<param name="cb">The registered user callback to be removed.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use AxisChanged event instead.")]
		public void RemoveAxisChangedCallback( AxisEditorCB cb )
		{
			this.AxisChanged -= new IXLAVIK.MeshViz.Graph.Editors.PoXtAxisEditor.AxisEditorCB(cb);
		}

		/// <summary>
		/// Helper for invoking a user delegate
		/// </summary>
		internal void InvokeAxisChangedCB(IXLAVIK.MeshViz.Graph.PoAxis axis)
		{
			// Order of invocation follows Hashtable enumeration, which is unspecified; a callback
			// that adds or removes entries invalidates the enumerator and throws.
			System.Collections.IEnumerator e = m_axisChangedCBWithUserData.Values.GetEnumerator();
			while(e.MoveNext())
			{
				AxisEditorUserDataCBData data = (AxisEditorUserDataCBData) e.Current;
				data.cb(axis, data.userData);
			}
		}

		/// <summary>
		/// Holds a callback and its associated user data
		/// </summary>
		protected class AxisEditorUserDataCBData
		{
			public AxisEditorUserDataCB cb;
			public object userData;
		}

		#endregion

		/// <summary>
		/// Enumerates the geometric parameters that can be edited in the axis editor.
		/// </summary>
		public enum GeomAxisMasks
		{
			NO_GEOM_MASK = 0,
			MARGIN_TYPE = 1,
			MARGIN_START = 2,
			MARGIN_END = 4,
			/// <summary>
			/// Group values are the OR of their flags: MARGIN 7 = 1|2|4, GRID 56 = 8|16|32, ARROW
			/// 448 = 64|128|256.
			/// </summary>
			MARGIN = 7,
			GRID_VISIBILITY = 8,
			GRID_LENGTH_GRAD_SIDE = 16,
			GRID_LENGTH_GRAD_OTHER_SIDE = 32,
			GRID = 56,
			ARROW_VISIBILITY = 64,
			ARROW_HEIGHT = 128,
			ARROW_LENGTH = 256,
			ARROW = 448,
			TICK_VISIBILITY = 512,
			TICK_POSITION = 1024,
			TICK_MAIN_LENGTH = 2048,
			TICK_SUB_LENGTH = 4096,
			TICK_SUB_DEF = 8192,
			TICK_NUM_OR_PERIOD = 16384,
			TICK_FIRST_GRAD = 32768,
			TICK_LAST_GRAD = 65536,
			/// <summary>
			/// TICK_ALL 130560 = 512+1024+...+65536, the seven tick flags.
			/// </summary>
			TICK_ALL = 130560,
			/// <summary>
			/// ALL_GEOM_MASK 131071 = 2^17-1, every flag from bit 0 to bit 16.
			/// </summary>
			ALL_GEOM_MASK = 131071
		}

		/// <summary>
		/// Enumerates the presentations of the axis editor dialog.
		/// </summary>
		public enum Presentations
		{
			TOGGLE_FOLD = 0,
			TOGGLE_UNFOLD = 1,
			LABEL_UNFOLD = 2
		}

		/// <summary>
		/// Enumerates the text parameters that can be edited in the axis editor.
		/// </summary>
		public enum TextAxisMasks
		{
			NO_TEXT_MASK = 0,
			GRAD_VISIBILITY = 1,
			GRAD_POSITION = 2,
			GRAD_PATH = 4,
			GRAD_FONT_NAME = 8,
			GRAD_FONT_SIZE = 16,
			GRAD_DIST_AXIS = 32,
			GRAD_ADD_STRING_VISIBILITY = 64,
			GRAD_ADD_STRING = 128,
			/// <summary>
			/// GRAD 255 covers bits 0 to 7; TITLE 32512 = 256+...+16384 covers bits 8 to 14.
			/// </summary>
			GRAD = 255,
			TITLE_VISIBILITY = 256,
			TITLE_POSITION = 512,
			TITLE_PATH = 1024,
			TITLE_FONT_NAME = 2048,
			TITLE_FONT_SIZE = 4096,
			TITLE_DIST_AXIS = 8192,
			TITLE_STRING = 16384,
			TITLE = 32512,
			REVERSE_FLAG = 32768,
			MISC_TEXT_ATTR = 65536,
			/// <summary>
			/// ALL_TEXT_MASK 131071 = 2^17-1, adding REVERSE_FLAG and MISC_TEXT_ATTR to GRAD and
			/// TITLE.
			/// </summary>
			ALL_TEXT_MASK = 131071
		}

		/// <summary>
		/// Enumerates the update methods of the axis.
		/// </summary>
		public enum UpdateFrequencies
		{
			CONTINUOUS = 0,
			AFTER_ACCEPT = 1
		}
	}
}
