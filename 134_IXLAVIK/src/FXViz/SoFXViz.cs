namespace IXLAVIK.FXViz
{
	using System;
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	
	/// <summary>
	/// FXViz is a graphics API for advanced realism and GPU rendering
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Obsolete("See documentation for more details")]
	public sealed class SoFXViz : SoNetBase
	{
		/// <summary>
		/// Only the static constructor sets this flag. The constructors and both static methods
		/// throw while it is false.
		/// </summary>
		private static bool classInitialized = false;
		
		/// <summary>
		/// This constructor class should be used only from internal code.
		/// </summary>
		/// <param name="obj">Unmanaged object handle.</param>
		/// <param name="c">Constructor command.</param>
		protected internal unsafe SoFXViz(IntPtr obj, SoNetBase.ConstructorCommand c)
			 : base(SoNetBase.ConstructorCommand.DirectConstruct)
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			// The cast through the native type leaves the address unchanged.
			SetUnmanagedHandle(new IntPtr(((global::SoFXViz*)obj.ToPointer())));
			base.InitializeManagedFields();
		}
		
		/// <summary>
		/// This constructor class should be used only from Net framework.
		/// This constructor class should be used only from internal code.
		/// </summary>
		/// <param name="c">Constructor command.</param>
		protected internal SoFXViz(SoNetBase.ConstructorCommand c)
			 : base(c)
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}
		
		public static unsafe string GetProductName()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			// new string copies the native characters into a fresh managed string on every call.
			return new string(_InterpreterUtils.SoFXVizGetProductName());
		}
		
		public static unsafe string GetVersion()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			return new string(_InterpreterUtils.SoFXVizGetVersion());
		}
		
		/// <summary>
		/// Helps performing internal initialization.
		/// </summary>
		static SoFXViz()
		{
			// Set first, so checks reached later in this static initialization already pass.
			classInitialized = true;
			// Make sure called before this class static constructor
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// CheckLicense has an empty body. Calling it forces FxVizModuleInitializer's static
			// constructor, which initializes the native module.
			FxVizModuleInitializer.CheckLicense();
		}
	}
}
