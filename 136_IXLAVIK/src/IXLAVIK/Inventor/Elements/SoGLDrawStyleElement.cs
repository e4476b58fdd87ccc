/*
 * Wraps a native SoGLDrawStyleElement object on top of SoDrawStyleElement and keeps no state of
 * its own. Every member checks classInitialized first. The static constructor sets that flag,
 * forces SoNetBase's static constructor, and then calls NativeDerivedClassInit, which relies on
 * the flag already being set. The IntPtr constructor binds an existing native pointer, and the
 * other constructor only passes its command to the base.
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
	public class SoGLDrawStyleElement : SoDrawStyleElement
	{
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cvco();
		}


		protected internal SoGLDrawStyleElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}


		/// <summary>
		/// The argument c is ignored and the base is always built with Intern. obj is bound as the
		/// handle, and then InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SoGLDrawStyleElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Intern)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr p;
			p = new IntPtr((global::SoGLDrawStyleElement*)obj.ToPointer());
			SetUnmanagedHandle(p);
			InitializeManagedFields();
		}

		/// <summary>
		/// Returns Module1.ehka's value unchanged.
		/// </summary>
		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return Module1.ehka();
		}

		/// <summary>
		/// The flag is set before NativeDerivedClassInit because that method throws while the flag
		/// is false.
		/// </summary>
		static SoGLDrawStyleElement()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
