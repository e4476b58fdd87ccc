/*
 * Wraps a native SoGLDrawBufferElement object and adds no state to SoDrawBufferElement. Every
 * member checks classInitialized first. The static constructor sets that flag, forces SoNetBase's
 * static constructor, and then calls NativeDerivedClassInit, which depends on the flag already
 * being true. The IntPtr constructor binds an existing native object, and the other constructor
 * forwards its command to the base.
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
	public class SoGLDrawBufferElement : SoDrawBufferElement
	{
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cvbf();
		}


		protected internal SoGLDrawBufferElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}


		/// <summary>
		/// The argument c is ignored and the base is always built with Intern. The handle is set
		/// before InitializeManagedFields, so those fields see the bound object.
		/// </summary>
		protected internal unsafe SoGLDrawBufferElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Intern)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr p;
			p = new IntPtr((global::SoGLDrawBufferElement*)obj.ToPointer());
			SetUnmanagedHandle(p);
			InitializeManagedFields();
		}

		/// <summary>
		/// Returns Module1.ehjs's value unchanged.
		/// </summary>
		[Obsolete]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return Module1.ehjs();
		}

		/// <summary>
		/// The flag must be true before NativeDerivedClassInit runs, or that call throws.
		/// </summary>
		static SoGLDrawBufferElement()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
