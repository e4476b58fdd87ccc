/*
 * Wraps a native SoGLFullSceneAntialiasingElement object and adds no fields beyond
 * SoFullSceneAntialiasingElement. Every member checks classInitialized first. The static
 * constructor sets that flag, forces SoNetBase's static constructor, and then calls
 * NativeDerivedClassInit, which passes its own check only because the flag was set first. The
 * IntPtr constructor binds an existing native pointer, while the other constructor only forwards
 * its command.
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
	public class SoGLFullSceneAntialiasingElement : SoFullSceneAntialiasingElement
	{
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cvgq();
		}


		protected internal SoGLFullSceneAntialiasingElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}


		/// <summary>
		/// The argument c is ignored and the base is always built with Intern. The pointer cast
		/// leaves the address unchanged, and the handle is set before InitializeManagedFields.
		/// </summary>
		protected internal unsafe SoGLFullSceneAntialiasingElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Intern)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr p;
			p = new IntPtr((global::SoGLFullSceneAntialiasingElement*)obj.ToPointer());
			SetUnmanagedHandle(p);
			InitializeManagedFields();
		}

		/// <summary>
		/// Returns Module1.ehkx's value unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return Module1.ehkx();
		}

		/// <summary>
		/// The flag must be true before NativeDerivedClassInit, or that method throws.
		/// </summary>
		static SoGLFullSceneAntialiasingElement()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
