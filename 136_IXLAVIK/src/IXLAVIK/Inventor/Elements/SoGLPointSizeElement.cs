/*
 * Wraps a native SoGLPointSizeElement object and keeps no fields beyond SoPointSizeElement. Every
 * member checks classInitialized first. The static constructor sets that flag, forces SoNetBase's
 * static constructor, and then calls NativeDerivedClassInit, which checks the flag itself. The
 * IntPtr constructor binds an existing native pointer, and the command-only constructor forwards
 * its argument to the base and binds nothing.
 */
namespace IXLAVIK.Inventor.Elements
{
	using System;
	using System.ComponentModel;
	using IXLAVIK;
	using IXLAVIK.Base;
	using IXLAVIK.PublicTypes;
	using IXLAVIK.SbLinear;
	using IXLAVIK.Inventor.SbLinear;
	using IXLAVIK.Inventor.GL;
	using IXLAVIK.Util;
	using IXLAVIK.Inventor.Nodes;
	using IXLAVIK.Inventor.Misc;
	using IXLAVIK.Inventor.Collections;
	using IXLAVIK.Inventor.Actions;
	
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public class SoGLPointSizeElement : SoPointSizeElement
	{
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cvsm();
		}


		/// <summary>
		/// The argument c is ignored and the base is always built with Intern. obj is bound as the
		/// handle, and then InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SoGLPointSizeElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Intern)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr p;
			p = new IntPtr((global::SoGLPointSizeElement*)obj.ToPointer());
			SetUnmanagedHandle(p);
			InitializeManagedFields();
		}


		protected internal SoGLPointSizeElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		/// <summary>
		/// Returns Module1.ehpg's value unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return Module1.ehpg();
		}

		/// <summary>
		/// The flag must be set before NativeDerivedClassInit, which throws while it is false.
		/// </summary>
		static SoGLPointSizeElement()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
