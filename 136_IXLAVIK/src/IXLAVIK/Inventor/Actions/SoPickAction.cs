namespace IXLAVIK.Inventor.Actions 
{
	using IXLAVIK.Base.SbLinear;
	using IXLAVIK.Inventor.Nodes;
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The base class for picking actions.
	/// </summary>
	/// <seealso cref="SoAction"/>
	/// <seealso cref="SoRayPickAction"/>
	
	public  class SoPickAction : SoAction
	{		
		private static bool classInitialized;

		
		/// <summary>
		/// Runs once from the static constructor. The flag check guards against a call made before
		/// static initialization.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!SoPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.cgxq();
		}

		/// <summary>
		/// Fails fast if the static constructor has not run.
		/// </summary>
		protected internal SoPickAction(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!SoPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
		}

		/// <summary>
		/// Wraps an existing native pick action without creating a new one. The handle is set
		/// before the managed fields are initialized.
		/// </summary>
		protected internal unsafe SoPickAction(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.None)
		{
			if (!SoPickAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			global::System.IntPtr intPtr;
			global::SoPickAction* ptr = (global::SoPickAction*)((global::System.IntPtr)obj).ToPointer();
			intPtr = new global::System.IntPtr((void*)ptr);
			base.SetUnmanagedHandle(intPtr);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Sets the flag, then initializes SoNetBase, then runs native class init.
		/// NativeDerivedClassInit depends on this order.
		/// </summary>
		static SoPickAction()
		{
			SoPickAction.classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoPickAction.NativeDerivedClassInit();
		}
		
		/// <summary>
		/// Returns TRUE if culling is enabled, FALSE if not.
		/// </summary>
		/// <seealso cref="EnableCulling"/>
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsCullingEnabled()
		{
			bool returnValue;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			// Any nonzero native value is read as enabled.
			returnValue = (Module1.dait((global::SoPickAction*)thisObj.ToPointer()) != 0);
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Returns the viewport region of the pick action.
		/// </summary>
		/// <returns> viewport region </returns>
		public unsafe SbViewportRegion GetViewportRegion()
		{
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			SbViewportRegion returnValue;
			// Returns a copy of the native viewport region, SbViewportRegion.SizeOf() bytes, not a
			// live view.
			returnValue = SbUtils.Marshall<SbViewportRegion>((global::System.IntPtr) global::Module1.dair((global::SoPickAction*)thisObj.ToPointer()), SbViewportRegion.SizeOf());
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Enables or disables culling.
		/// </summary>
		/// <param name="flag">
		/// FALSE to disable culling, TRUE to enable
		/// </param>
		/// <seealso cref="IsCullingEnabled"/>
		public unsafe void EnableCulling([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool flag)
		{
			int nativeflag;
			// The bool is passed to the native side as 0 or 1.
			if (!flag)
				nativeflag = 0;
			else
				nativeflag = 1;
			global::System.IntPtr thisObj = base.UnmanagedHandle;
			Module1.dais((global::SoPickAction*)thisObj.ToPointer(), nativeflag);
			GC.KeepAlive(this);
		}
	}
}
