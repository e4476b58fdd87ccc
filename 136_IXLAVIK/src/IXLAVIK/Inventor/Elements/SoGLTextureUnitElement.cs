/*
 * Wraps a native SoGLTextureUnitElement object and adds two GCHandle fields to
 * SoTextureUnitElement. DisposeInternal frees those handles before handing off to the base. Every
 * member checks classInitialized first. The static constructor sets that flag, forces SoNetBase's
 * static constructor, and then calls NativeDerivedClassInit, which checks the flag itself.
 */
namespace IXLAVIK.Inventor.Elements
{
	using System;
	using System.Runtime.InteropServices;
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
	public class SoGLTextureUnitElement : SoTextureUnitElement
	{
		private static bool classInitialized;

		/// <summary>
		/// A default GCHandle is unallocated. DisposeInternal frees this one only when IsAllocated
		/// is true.
		/// </summary>
		private GCHandle m_setUnit_state_StrongReference;

		private GCHandle m_setElt_state_StrongReference;

		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			Module1.cwxp();
		}


		protected internal SoGLTextureUnitElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}


		/// <summary>
		/// The argument c is ignored and the base is always built with Intern. obj is bound as the
		/// handle before InitializeManagedFields.
		/// </summary>
		protected internal unsafe SoGLTextureUnitElement(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Intern)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr p;
			p = new IntPtr((global::SoGLTextureUnitElement*)obj.ToPointer());
			SetUnmanagedHandle(p);
			InitializeManagedFields();
		}

		/// <summary>
		/// Frees the two handles only when HasDispose is false, and then always calls the base.
		/// IsAllocated is tested first because calling Free on an unallocated GCHandle throws
		/// InvalidOperationException.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			if (!HasDispose) {
				if (m_setElt_state_StrongReference.IsAllocated) {
					m_setElt_state_StrongReference.Free();
				}
				if (m_setUnit_state_StrongReference.IsAllocated) {
					m_setUnit_state_StrongReference.Free();
				}
			}
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// Returns Module1.ehyr's value unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return Module1.ehyr();
		}

		/// <summary>
		/// NativeDerivedClassInit throws unless the flag is already true, so the flag is set first.
		/// </summary>
		static SoGLTextureUnitElement()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
}
