/*
 * Wraps a native SoGLUpdateAreaElement object directly on SoElement and keeps no state of its own.
 * Every member checks classInitialized first. The static constructor sets that flag, forces
 * SoNetBase's static constructor, and then calls NativeDerivedClassInit, which passes its check
 * only because the flag is already true. The IntPtr constructor binds an existing native object,
 * and the other constructor forwards its command.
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
	
	[EditorBrowsable(EditorBrowsableState.Never)]
	[Obsolete("See documentation for more details")]
	public class SoGLUpdateAreaElement : SoElement
	{
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cxct();
		}


		protected internal SoGLUpdateAreaElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}


		/// <summary>
		/// The argument c is ignored and the base is always built with Intern. obj becomes the
		/// handle, and then InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SoGLUpdateAreaElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Intern)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr p;
			p = new IntPtr((global::SoGLUpdateAreaElement*)obj.ToPointer());
			SetUnmanagedHandle(p);
			InitializeManagedFields();
		}

		/// <summary>
		/// Returns Module1.ehzq's value unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return Module1.ehzq();
		}

		/// <summary>
		/// The flag is set first so that NativeDerivedClassInit does not throw.
		/// </summary>
		static SoGLUpdateAreaElement()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
