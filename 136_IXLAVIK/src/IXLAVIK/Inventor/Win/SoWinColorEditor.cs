namespace IXLAVIK.Inventor.Win
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

	#region class SoWinColorEditor
	unsafe public partial class SoWinColorEditor : SoWinComponent 
	{
		#region Public Enums
		public enum UpdateFrequencies 
		{
			CONTINUOUS = 0,
			AFTER_ACCEPT = 1,
		}
		public enum SlidersType 
		{
			NONE = 0,
			INTENSITY = 1,
			RGB = 2,
			HSV = 3,
			RGB_V = HSV + 1,
			RGB_HSV = RGB_V + 1,
		}
		#endregion
		#region Public Classes
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected class ColorChangedUserDataCBData 
		{
			public EditorUserDataCB cb;
			public object userData;
		}
		#endregion
		#region Public Delegates
		public delegate void EditorCB([In, Out] ref SbColor color);
		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public delegate void EditorUserDataCB(SbColor color, object userData);
		#endregion
		#region Private Fields
		private static bool classInitialized;
		#endregion
		#region Static initializer
		static SoWinColorEditor() 
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle); 
			InventorWinModulePrivateInitializer.CheckInit();
		}
		#endregion
		#region Internal Members
		internal EditorCB colorChanged = null;
		/// <summary>Raised when the edited color changes.</summary>
		public event EditorCB ColorChanged
		{
			add { colorChanged += value; }
			remove { colorChanged -= value; }
		}
		#endregion
		#region Protected Members
		protected System.Collections.Hashtable m_colorCBWithUserData;
		#endregion
		#region public methods
		void ExtraConstructor() 
		{
			m_colorCBWithUserData = new System.Collections.Hashtable();
		}
		#endregion
		#region public methods

		public void SetUpdateFrequency(UpdateFrequencies freq) 
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqfn((global::SoWinColorEditor*)  unmangedPtr, (global::SoWinColorEditor.UpdateFrequency) freq);
		}

		public UpdateFrequencies GetUpdateFrequency() 
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			return (UpdateFrequencies)((global::SoWinColorEditor.UpdateFrequency) Module1.eqfg((global::SoWinColorEditor*)  unmangedPtr));
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool IsWYSIWYG() 
		{
			bool m_bc;
			IntPtr unmangedPtr = UnmanagedHandle;
			int nativeResult=Module1.eqfe((global::SoWinColorEditor*)  unmangedPtr)==0?0:1;
			m_bc=(nativeResult!=0);
			return m_bc;
		}

		public SlidersType GetCurrentSliders() 
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			return (SlidersType)((global::SoWinColorEditor.Sliders) Module1.eqff((global::SoWinColorEditor*)  unmangedPtr));
		}

		public SbColor GetColor() 
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			return SbUtils.Marshall<SbColor>((IntPtr) Module1.eqfd((global::SoWinColorEditor*)  unmangedPtr), 12);
		}

		public void SetCurrentSliders(SlidersType whichSliders) 
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqfm((global::SoWinColorEditor*)  unmangedPtr, (global::SoWinColorEditor.Sliders) whichSliders);
		}

		public void SetWYSIWYG([MarshalAs (UnmanagedType.U1)] bool trueOrFalse) 
		{
			int val = ((trueOrFalse == false)?(0):(1));
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqfl((global::SoWinColorEditor*)  unmangedPtr, val);
		}

		public void Attach(SoMFUInt32 color, int index, SoBase node)  
		{ 
			IntPtr unmangedPtr, pinstance2;
			IntPtr pcolorInst=SoNetBase.GetUnmanagedHandle(color);
			pinstance2=SoNetBase.GetUnmanagedHandle(node);
			unmangedPtr = UnmanagedHandle;
			Module1.eqfi((global::SoWinColorEditor*)  unmangedPtr, (global::SoMFUInt32*)  pcolorInst, index, (global::SoBase*)  pinstance2);
			GC.KeepAlive(color);
			GC.KeepAlive(node);
		}

		public void Attach(SoSFColor color, SoBase node) 
		{ 
			IntPtr unmangedPtr, pinstance2;
			IntPtr pcolorInst=SoNetBase.GetUnmanagedHandle(color);
			pinstance2=SoNetBase.GetUnmanagedHandle(node);
			unmangedPtr = UnmanagedHandle;
			Module1.eqfi((global::SoWinColorEditor*)  unmangedPtr, (global::SoSFColor*)  pcolorInst, (global::SoBase*)  pinstance2);
			GC.KeepAlive(color);
			GC.KeepAlive(node);
		}

		public void Attach(SoMFColor color, int index, SoBase node)  
		{ 
			IntPtr unmangedPtr, pinstance2;
			IntPtr pcolorInst=SoNetBase.GetUnmanagedHandle(color);
			pinstance2=SoNetBase.GetUnmanagedHandle(node);
			unmangedPtr = UnmanagedHandle;
			Module1.eqfi((global::SoWinColorEditor*)  unmangedPtr, (global::SoMFColor*)  pcolorInst, index, (global::SoBase*)  pinstance2);
			GC.KeepAlive(color);
			GC.KeepAlive(node);
		}

		[return: MarshalAs (UnmanagedType.U1)]
		public bool IsAttached() 
		{
			bool m_bc;
			IntPtr unmangedPtr = UnmanagedHandle;
			int nativeResult=Module1.eqfc((global::SoWinColorEditor*)  unmangedPtr)==0?0:1;
			m_bc=(nativeResult!=0);
			return m_bc;
		}

		public void Detach() 
		{
			IntPtr unmangedPtr = UnmanagedHandle;
			Module1.eqfj((global::SoWinColorEditor*)  unmangedPtr);
		}

		[Obsolete("Use ColorChanged event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public event EditorCB editorCB {
			add {ColorChanged +=value;}
			remove {ColorChanged -=  value;}
		}

		[Obsolete("Use ColorChanged event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void AddColorChangedCallback(EditorUserDataCB cb, object userData) 
		{
			ColorChangedUserDataCBData cbData=new ColorChangedUserDataCBData();
			cbData.cb=cb;
			cbData.userData=userData;
			m_colorCBWithUserData.Add(cb, cbData);
		}

		[Obsolete("Use ColorChanged event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void AddColorChangedCallback(EditorCB cb) 
		{
			ColorChanged+=cb;
		}

		[Obsolete("Use ColorChanged event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void RemoveColorChangedCallback(EditorUserDataCB cb) 
		{
			m_colorCBWithUserData.Remove(cb);
		}


		[Obsolete("Use ColorChanged event instead.")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public void RemoveColorChangedCallback(EditorCB cb) 
		{
			ColorChanged -=cb;
		}


		internal void InvokeColorChangedCallback(SbColor color) 
		{
			System.Collections.IEnumerator myEnumerator = m_colorCBWithUserData.Values.GetEnumerator();
			while ( myEnumerator.MoveNext()) 
			{
				ColorChangedUserDataCBData updateCBData = (ColorChangedUserDataCBData) myEnumerator.Current;
				updateCBData.cb.Invoke(color, updateCBData.userData);
			}
		}
		#endregion

		#region Internal Constructors
		// This function sets delegates to null. It must be called by every constructor
    	protected new void InitializeManagedFields() 
		{
			colorChanged = null;
			base.InitializeManagedFields();
		}
		#endregion
		#region Public Constructors, Destructors, and SoType initialization
		/// <summary>Constructor</summary>
		public SoWinColorEditor(Control parent) : base(ConstructorCommand.ALLOCATE) 
		{
		#if DEACTIVATESAFETYNETCHECKS==false
			if (classInitialized == false)  throw new System.Exception("Unexpected behavior of static constructors.");
		#endif
			CommonConstructor(parent, null, true);
			InitializeManagedFields();
			ExtraConstructor();
		}
		/// <summary>Constructor</summary>
		public SoWinColorEditor() : base(ConstructorCommand.ALLOCATE) 
		{
		#if DEACTIVATESAFETYNETCHECKS==false
			if (classInitialized == false)  throw new System.Exception("Unexpected behavior of static constructors.");
		#endif
			CommonConstructor(null, null, true);
			InitializeManagedFields();
			ExtraConstructor();
		}
		/// <summary>Constructor</summary>
		public SoWinColorEditor(Control parent, string name) : base(ConstructorCommand.ALLOCATE) 
		{
		#if DEACTIVATESAFETYNETCHECKS==false
			if (classInitialized == false)  throw new System.Exception("Unexpected behavior of static constructors.");
		#endif
			CommonConstructor(parent, name, true);
			InitializeManagedFields();
			ExtraConstructor();
		}
		#endregion

		#region Protected Constructor
    	/// <summary>Constructor - Not public</summary>
   		protected internal SoWinColorEditor(SoNetBase.ConstructorCommand c) : base(c) 
		{
		#if DEACTIVATESAFETYNETCHECKS==false
			if (classInitialized == false) throw new System.Exception("Unexpected behavior of static constructors.");
		#endif
			ExtraConstructor();
		}
		#endregion

		#region Protected Constructor
    	/// <summary>Constructor - Wrapping an existing native instance</summary>
   		protected internal SoWinColorEditor(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ALLOCATE) 
		{
		#if DEACTIVATESAFETYNETCHECKS==false
			if (classInitialized == false) throw new System.Exception("Unexpected behavior of static constructors.");
		#endif
			global::SoWinColorEditor* inst = (global::SoWinColorEditor*)obj.ToPointer();
			IntPtr pInternalData = new IntPtr(inst);
			SetUnmanagedHandle(pInternalData);
			InitializeManagedFields();
			ExtraConstructor();
		}
		#endregion
	}
	#endregion
}
