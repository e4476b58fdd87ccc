/*
 * Managed wrapper for a native action: the static constructor sets a flag, runs SoNetBase's type
 * initializer, then runs native class setup, and each constructor throws until that flag is set.
 */
namespace IXLAVIK.Inventor.Actions 
{
	using IXLAVIK.Inventor.Events;
	using IXLAVIK.Inventor.Nodes;
	using System;
	
	/// <summary>
	/// Action for NURBS boundary representation data.
	/// </summary>
	/// <seealso cref="SoAction"/>
	
	public  class SoNurbsBREPAction : SoAction
	{
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!SoNurbsBREPAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			Module1.cfct();
		}

		protected internal SoNurbsBREPAction(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!SoNurbsBREPAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
		}

		/// <summary>
		/// Adopts an existing native pointer as this wrapper's handle; the base gets None so it
		/// creates nothing, and c is ignored.
		/// </summary>
		protected internal unsafe SoNurbsBREPAction(global::System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.None)
		{
			if (!SoNurbsBREPAction.classInitialized)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			global::System.IntPtr intPtr;
			global::SoNurbsBREPAction* ptr = (global::SoNurbsBREPAction*)((global::System.IntPtr)obj).ToPointer();
			intPtr = new global::System.IntPtr((void*)ptr);
			base.SetUnmanagedHandle(intPtr);
			base.InitializeManagedFields();
		}
		
		static SoNurbsBREPAction()
		{
			// Must precede NativeDerivedClassInit, which throws while the flag is false.
			SoNurbsBREPAction.classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			SoNurbsBREPAction.NativeDerivedClassInit();
		}
	}
}
