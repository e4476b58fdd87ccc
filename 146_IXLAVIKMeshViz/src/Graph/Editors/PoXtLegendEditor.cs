namespace IXLAVIK.MeshViz.Graph.Editors
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Win;

	/// <summary>
	/// The PoXtLegendEditor class is in charge of managing differents type of user 
	/// interfaces for editing a legend.
	/// </summary>
	/// <remarks>
	/// <para>In general, it is possible to display two types of interfaces allowing
	/// the user to edit parameters of legend:</para>
	/// 
	/// <list type="bullet">
	/// <item>
	/// <description>The unfolded dialog containing several parameters (3 tabs)
	/// to adjust.</description>
	/// </item>
	/// <item>
	/// <description>The folded dialog containing an icon to unfold it.</description>
	/// </item>
	/// </list>
	/// 
	/// <para>When the legend editor is in an "unfolded" state, you may also create
	/// the main interface in one more options (label added in the dialog).</para>
	/// 
	/// <para>The folded and unfolded dialogs could be seen as an embedded dialog
	/// included in a shell. The same behaviour is valid for the children classes,
	/// which allow to edit parameters of special legend components.
	/// The title of the shell of the unfolded dialog could be changed by the user.</para>
	/// 
	/// <para><b>File Format/Default</b></para>
	/// <pre>
	/// LegendEditor {
	///    updateFrequency CONTINUOUS
	///    presentation TOGGLE_FOLD
	///    legendFilterMask FLAG_1|FLAG_2|...|NO_LEGEND_MASK}
	///</pre>
	/// 
	/// <para><b>Action/PickAction behavior</b></para>
	/// <para>No action.</para>
	/// <para><b>Selection behavior</b></para>
	/// <para>No selection.</para>
	/// 
	/// <para><b>Resource File Options</b></para>
	/// 
	/// <list type="bullet">
	/// <item>
	/// <description><b>PoXtLegendEditorUpdateFrequency</b> - COUNT_CONTINUOUS_AFTER_ACCEPT
	/// [CONTINUOUS | AFTER_ACCEPT]</description>
	/// </item>
	/// </list>
	/// 
	/// <para>See "Installation and Customization" for more details.</para>
	/// 
	/// <para><b>Introduced in Open Inventor MeshViz 9.0</b></para>
	/// 
	/// <seealso cref="IXLAVIK.MeshViz.Graph.Editors.PoXtAngularAxisEditor" />
	/// <seealso cref="IXLAVIK.MeshViz.Graph.Editors.PoXtCartesianAxisEditor" />
	/// </remarks>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Obsolete("See documentation for more details")]
	public partial class PoXtLegendEditor : SoWinComponent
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
		///Defines the callback invoked when LegendChanged event occurs.
		///</summary>
		///<remarks>
		///<para>Note that the callback is invoked after a click on the Apply button.</para>
		///<para>If updateFrequency is AFTER_ACCEPT, a single
		///modification of the legend is done when the dialog is accepted, 
		///rejected or dismissed.</para>
		///<para>If updateFrequency is CONTINUOUS, a modification of the legend
		///is done each time an action occurs in the dialog.</para>
		///<para>It is the user's responsibility to know where the callback is called.</para>
		///<seealso cref="IXLAVIK.MeshViz.Graph.PoLegend" />
		///</remarks>
		///<param name="data">The pointer to an PoLegend.</param>
		public delegate void LegendEditorCB(PoLegend data);

		///<summary>
		///Defines the callback invoked when legendChanged event occurs along with user defined data.
		///</summary>
		///<remarks>
		///<para>Note that the callback is invoked after a click on the Apply button.</para>
		///<para>If updateFrequency is AFTER_ACCEPT, a single
		///modification of the legend is done when the dialog is accepted, 
		///rejected or dismissed.</para>
		///<para>If updateFrequency is CONTINUOUS, a modification of the legend
		///is done each time an action occurs in the dialog.</para>
		///<para>It is the user's responsibility to know where the callback is called.</para>
		///<seealso cref="IXLAVIK.MeshViz.Graph.PoLegend" />
		///</remarks>
		///<param name="legend">The pointer to an PoLegend</param>
		///<param name="userData">The user data which will be passed back in the callback.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public delegate void LegendEditorUserDataCB(PoLegend legend, object userData);

		/// <summary>
		/// Cleared by InitializeManagedFields; the LegendChanged event is what registrations
		/// actually go through.
		/// </summary>
		internal LegendEditorCB legendChanged; // un-used, and hide it

		/// <summary>
		/// Holds a hashtable containing the registered user data (value) and callback (key)
		/// </summary>
		protected Hashtable m_legendChangedCBWithUserData;

		private void ExtraConstructor()
		{
			// Keyed by callback, so each user-data callback can be registered only once;
			// Hashtable.Add throws on a duplicate key.
			m_legendChangedCBWithUserData = new Hashtable();
		}
		#endregion

		#region constructors, field initializer and release

		/// <summary>
		/// Initializes managed fields.
		/// </summary>
		protected void InitializeManagedFields()
		{
			legendChanged = null;

			base.InitializeManagedFields();
		}

		protected internal PoXtLegendEditor(ConstructorCommand c) : base(c)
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
		protected internal PoXtLegendEditor(IntPtr obj, ConstructorCommand c) : base (ConstructorCommand.SUPPRESS_CONSTRUCTOR)
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.") ;

			// The handle must be set before InitializeManagedFields, which the base may use to
			// reach the native object.
			this.SetUnmanagedHandle((IntPtr) obj) ;
			this.InitializeManagedFields();

			ExtraConstructor();
		}

		#endregion

		/// <summary>
		/// Detaches a legend editor from a legend.
		/// </summary>
		public unsafe void Detach()
		{
			global::PoXtLegendEditor* thisUnmanaged =(global::PoXtLegendEditor*) this.UnmanagedHandle;
			IXLAVIK.MeshViz.Graph.Editors.Module1.rzg(thisUnmanaged);
		}

		/// <summary>
		/// Indicates whether it is currently attached to a legend.
		/// </summary>
		/// <returns> TRUE if it is currently attached to a legend. </returns>
		[return:MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsAttached()
		{
			global::PoXtLegendEditor* thisUnmanaged =(global::PoXtLegendEditor*) this.UnmanagedHandle;
			// Native side returns an integer; any non-zero value maps to true.
			bool __retValue=((IXLAVIK.MeshViz.Graph.Editors.Module1.rzh(thisUnmanaged) == 0)?false:true);
			return __retValue;
		}

		// static constructor
		static PoXtLegendEditor()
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
		///Sets the presentation of the editor.
		///</summary>
		public unsafe void SetPresentation(PoXtLegendEditor.Presentations presentation)
		{
			global::PoXtLegendEditor* thisUnmanaged =(global::PoXtLegendEditor*) this.UnmanagedHandle;
			global::Module1.PoXtLegendEditor_setPresentation(thisUnmanaged, (int)presentation);
		}

		///<summary>
		///Attaches the editor to a legend: the editor edits that legend from now on.
		///</summary>
		public unsafe void Attach(PoLegend legend)
		{
			global::PoXtLegendEditor* thisUnmanaged =(global::PoXtLegendEditor*) this.UnmanagedHandle;
			global::Module1.PoXtLegendEditor_attach(thisUnmanaged, SoNetBase.GetUnmanagedHandle(legend).ToPointer());
		}

		///<summary>
		///Raised when the edited legend has been changed through the editor.
		///</summary>
		public event LegendEditorCB LegendChanged;

		///<summary>
		///Lists the existing available legend editors.
		///</summary>
		///<remarks>
		///<para>TOGGLE_FOLD displays a dialog with an icon, TOGGLE_UNFOLD displays
		///a dialog with all the parameters and LABEL_UNFOLD displays a fold
		///dialog with a label.</para>
		///<para>To display a legend editor, simply call the method: Show(). Call the
		///method Show() for each displayable legend editor.</para>
		///<para>Note that if TOGGLE_FOLD is choosen you need to call to the method
		///Show().</para>
		///<para>If LABEL_UNFOLD is choosen, Show() is not needed but the presentation
		///is changed to TOGGLE_UNFOLD.</para>
		///</remarks>
		/// <returns> Returns either TOGGLE_FOLD (the default), TOGGLE_UNFOLD
		/// or LABEL_UNFOLD.</returns>
		public unsafe PoXtLegendEditor.Presentations GetPresentation()
		{
			global::PoXtLegendEditor* thisUnmanaged =(global::PoXtLegendEditor*) this.UnmanagedHandle;
			// Native value is cast straight to the enum, so an out-of-range value passes through
			// unchecked.
			PoXtLegendEditor.Presentations __retValue=(PoXtLegendEditor.Presentations)IXLAVIK.MeshViz.Graph.Editors.Module1.rzi(thisUnmanaged);
			return __retValue;
		}

		///<summary>
		///Retrieves the current method used for updating the legend
		///</summary>
		///<returns>Returns the current UpdateFrequency CONTINUOUS or AFTER_ACCEPT</returns>
		///<remarks>@SEE_ALSO PoXtLegendEditor.SetUpdateFrequency</remarks>
		public unsafe PoXtLegendEditor.UpdateFrequencies GetUpdateFrequency()
		{
			global::PoXtLegendEditor* thisUnmanaged =(global::PoXtLegendEditor*) this.UnmanagedHandle;
			PoXtLegendEditor.UpdateFrequencies __retValue=(PoXtLegendEditor.UpdateFrequencies)IXLAVIK.MeshViz.Graph.Editors.Module1.rzk(thisUnmanaged);
			return __retValue;
		}

		///<summary>
		///Sets the filter to edit only specified parameters. The default value is
		///NO_LEGEND_MASK.
		///</summary>
		///<param name="inclusionMask">Bit mask of parameters to display.</param>
		///<param name="exclusionMask">Bit mask of parameters not to display. In case of
		///conflict, inclusion is dominant.</param>
		public unsafe void SetLegendFilter(uint inclusionMask, uint exclusionMask)
		{
			global::PoXtLegendEditor* thisUnmanaged =(global::PoXtLegendEditor*) this.UnmanagedHandle;
			IXLAVIK.MeshViz.Graph.Editors.Module1.rzl(thisUnmanaged, inclusionMask, exclusionMask);
		}

		///<summary>
		///Sets an update of the method for the legend.
		///</summary>
		///<remarks>
		///<para>If updateFrequency is AFTER_ACCEPT, a single modification of the
		///legend is done when the dialog is accepted, rejected or dismissed.</para>
		///<para>If updateFrequency is CONTINUOUS, a modification of the legend
		///is done each time an action occurs in the dialog.</para>
		///</remarks>
		///<param name="freq">An enum type that sets either CONTINUOUS (the default)
		///or AFTER_ACCEPT.</param>
		public unsafe void SetUpdateFrequency(PoXtLegendEditor.UpdateFrequencies freq)
		{
			global::PoXtLegendEditor* thisUnmanaged =(global::PoXtLegendEditor*) this.UnmanagedHandle;
			// Managed and native enums share numeric values (CONTINUOUS 0, AFTER_ACCEPT 1), so the
			// cast keeps the meaning.
			IXLAVIK.MeshViz.Graph.Editors.Module1.rzj(thisUnmanaged, (global::PoXtLegendEditor.UpdateFrequency)freq);
		}

		#region LegendChanged event

		///<summary>
		///Event indicating that the legend is changed
		///</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use LegendChanged event instead.")]
		public event IXLAVIK.MeshViz.Graph.Editors.PoXtLegendEditor.LegendEditorCB legendEditorCB
		{
			// Forwards to LegendChanged, so this event and LegendChanged share one invocation
			// list.
			add { this.LegendChanged += value; }
			remove { this.LegendChanged -= value; }
		}

		///<summary>
		///Registers a user callback with a new user data.
		///</summary>
		///<remarks>Per callback, a unique user data is stored. These user callback will
		///automatically be called when the legend is changed.</remarks>
		///<param name="cb">The new registered user callback.</param>
		///<param name="userData">The user data additionally passed during cb invocation.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use LegendChanged event instead.")]
		public void AddLegendChangedCallback( LegendEditorUserDataCB cb, object userData )
		{
			var data = new LegendEditorUserDataCBData();
			data.cb = cb;
			data.userData = userData;
			
			// A second registration of the same cb with different user data throws
			// ArgumentException instead of replacing it.
			m_legendChangedCBWithUserData.Add(cb, data);
		}

		///<summary>
		///Registers a user callback.
		///</summary>
		///<remarks>
		///<para>When calling this method, user data will default to null.</para>
		///</remarks>
		///<param name="cb">The new registered user callback.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use LegendChanged event instead.")]
		public void AddLegendChangedCallback( LegendEditorCB cb )
		{
			this.LegendChanged += new IXLAVIK.MeshViz.Graph.Editors.PoXtLegendEditor.LegendEditorCB(cb);
		}

		///<summary>
		///Unregisters a particular callback with its associated user data.
		///</summary>
		///<remarks>Only the callback with the associated user data will be removed.
		///Therefore, you have to specified accurately the association callback and
		///user data to remove</remarks>
		///<param name="cb">The registered user callback to be removed.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use LegendChanged event instead.")]
		public void RemoveLegendChangedCallback( LegendEditorUserDataCB cb )
		{
			// Removes by callback alone; the user data is not compared, and an unknown cb is
			// ignored.
			m_legendChangedCBWithUserData.Remove(cb);
		}

		///<summary>
		///Unregisters a particular callback.
		///</summary>
		///<remarks>Warning: If a same callback had been associated with more than
		///one userData, ALL the association will be removed.</remarks>
		///<param name="cb">The registered user callback to be removed.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Use LegendChanged event instead.")]
		public void RemoveLegendChangedCallback( LegendEditorCB cb )
		{
			this.LegendChanged -= new IXLAVIK.MeshViz.Graph.Editors.PoXtLegendEditor.LegendEditorCB(cb);
		}

		/// <summary>
		/// Helper for invoking a user delegate
		/// </summary>
		internal void InvokeLegendChangedCB(IXLAVIK.MeshViz.Graph.PoLegend legend)
		{
			// Order of invocation follows Hashtable enumeration, which is unspecified; a callback
			// that changes the table during the loop makes the enumerator throw.
			System.Collections.IEnumerator e = m_legendChangedCBWithUserData.Values.GetEnumerator();
			while(e.MoveNext())
			{
				LegendEditorUserDataCBData data = (LegendEditorUserDataCBData) e.Current;
				data.cb(legend, data.userData);
			}
		}

		/// <summary>
		/// Holds a callback and its associated user data
		/// </summary>
		protected class LegendEditorUserDataCBData
		{
			public LegendEditorUserDataCB cb;
			public object userData;
		}

		#endregion

		/// <summary>
		/// Enumerates the parameters that can be edited in the legend editor.
		/// </summary>
		public enum LegendMasks
		{
			NO_LEGEND_MASK = 0,
			TITLE_VISIBILITY = 1,
			TITLE_POSITION = 2,
			TITLE_PATH = 4,
			TITLE_FONT_NAME = 8,
			TITLE_FONT_SIZE = 16,
			TITLE_STRING = 32,
			/// <summary>
			/// TITLE 63 = bits 0 to 5; VALUE 1984 = 64+128+256+512+1024.
			/// </summary>
			TITLE = 63,
			VALUE_VISIBILITY = 64,
			VALUE_POSITION = 128,
			VALUE_FONT_NAME = 256,
			VALUE_ADD_STRING_VISIBILITY = 512,
			VALUE_ADD_STRING = 1024,
			VALUE = 1984,
			MARGIN_TYPE = 2048,
			MARGIN_LEFT = 4096,
			MARGIN_RIGHT = 8192,
			MARGIN_BOTTOM = 16384,
			MARGIN_TOP = 32768,
			/// <summary>
			/// MARGIN 63488 = 2048+4096+8192+16384+32768; MISC 983040 = 65536+131072+262144+524288.
			/// </summary>
			MARGIN = 63488,
			INCREMENT_TYPE = 65536,
			NUM_COLUMNS = 131072,
			BOX_RATIO = 262144,
			MISC_TEXT_ATTR = 524288,
			MISC = 983040,
			/// <summary>
			/// ALL_LEGEND_MASK 1048575 = 2^20-1, the union of every group.
			/// </summary>
			ALL_LEGEND_MASK = 1048575
		}

		/// <summary>
		/// Enumerates the presentations of the legend editor dialog.
		/// </summary>
		public enum Presentations
		{
			TOGGLE_FOLD = 0,
			TOGGLE_UNFOLD = 1,
			LABEL_UNFOLD = 2
		}

		/// <summary>
		/// Enumerates the update methods of the legend.
		/// </summary>
		public enum UpdateFrequencies
		{
			CONTINUOUS = 0,
			AFTER_ACCEPT = 1
		}
	}
}
