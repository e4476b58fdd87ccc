/*
 * Wraps a native SoGLDepthBufferElement object and adds no state of its own to
 * SoDepthBufferElement. Every member checks classInitialized first. The static constructor sets
 * that flag, forces SoNetBase's static constructor, and then calls NativeDerivedClassInit, which
 * passes its own check only because the flag is already set. One constructor binds an existing
 * native pointer, and the other only forwards its command.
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
	public class SoGLDepthBufferElement : SoDepthBufferElement
	{
		private static bool classInitialized;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cuzu();
		}


		protected internal SoGLDepthBufferElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}


		/// <summary>
		/// The argument c is ignored and the base is always built with Intern. obj becomes the
		/// handle before InitializeManagedFields runs.
		/// </summary>
		protected internal unsafe SoGLDepthBufferElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Intern)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr p;
			p = new IntPtr((global::SoGLDepthBufferElement*)obj.ToPointer());
			SetUnmanagedHandle(p);
			InitializeManagedFields();
		}

		/// <summary>
		/// Returns Module1.ehiy's value unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return Module1.ehiy();
		}

		/// <summary>
		/// Setting the flag first lets NativeDerivedClassInit pass its check instead of throwing.
		/// </summary>
		static SoGLDepthBufferElement()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
