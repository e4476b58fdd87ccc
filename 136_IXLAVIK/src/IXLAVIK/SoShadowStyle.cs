/*
 * Wraps a native node with one bit-mask field, style, typed by the ShadowStyles flags. The static
 * constructor sets classInitialized, runs SoNetBase's static constructor and then the native setup
 * in Module1.ckuw, and both instance constructors throw if the flag is unset. The pointer
 * constructor adopts an existing native object and binds style by name before the base binds its
 * own fields.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;

namespace IXLAVIK
{
	namespace Inventor
	{
		namespace Nodes
		{
			public  partial class SoShadowStyle : SoNode
			{
				#region Nested Types 
				/// <summary>
				/// Flag values combine by bitwise OR: CASTS_SHADOW (0x01) | SHADOWED (0x02) gives
				/// 0x03, which is CASTS_SHADOW_AND_SHADOWED. NO_SHADOWING (0x00) has no bits set.
				/// </summary>
				[Flags]
				public enum ShadowStyles
				{
					NO_SHADOWING = 0x00,
					CASTS_SHADOW = 0x01,
					SHADOWED = 0x02,
					CASTS_SHADOW_AND_SHADOWED = 0x03
				}
				#endregion

				#region Fields
				private Inventor.Fields.SoSFBitMask<SoShadowStyle.ShadowStyles> m_style; 
				#endregion

				#region custom EventDelegates 
				#endregion

				#region Properties 
				public Inventor.Fields.SoSFBitMask<SoShadowStyle.ShadowStyles> style
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_style;
					}
				} 
				#endregion

				#region Methods 
				static unsafe private void NativeDerivedClassInit() {
						if(!classInitialized) {
							throw new Exception("Unexpected behavior of static constructors.");
						}
						Module1.ckuw();
				}
				static private bool classInitialized = false;
				unsafe static SoShadowStyle() {
						classInitialized = true; 
						System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
						SoShadowStyle.NativeDerivedClassInit();
				}
				/// <summary>
				/// The base gets Disable rather than c, and if any step throws, the finally block
				/// disposes the partly built wrapper.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoShadowStyle(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							if(!classInitialized) {
								throw new Exception("Unexpected behavior of static constructors.");
							}
							_SoShadowStyle* pObj; 
							pObj = (_SoShadowStyle*)obj.ToPointer(); 
							IntPtr typedPointer = new IntPtr(pObj); 
							SetUnmanagedHandle(typedPointer, true); 
							InitializeManagedFields(); 
							success = true;
						}
						finally {
							if (!success) Dispose(true);
						}
				}

				/// <summary>
				/// Declared with new, so it hides the base method; it binds style first and the
				/// inherited fields last.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
						m_style = new Inventor.Fields.SoSFBitMask<SoShadowStyle.ShadowStyles>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "style")), SoNetBase.ConstructorCommand.CreateFromInstance);
						base.InitializeManagedFields();
				}
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				protected internal SoShadowStyle(SoNetBase.ConstructorCommand c) : base (c)
				{
						bool success = false;
						try {
							if(!classInitialized) {
								throw new Exception("Unexpected behavior of static constructors.");
							}
							success = true;
						}
						finally {
							if (!success) Dispose(true);
						}
				}
				#endregion
			}
		}
	}
}
