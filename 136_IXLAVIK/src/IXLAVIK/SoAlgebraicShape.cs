/*
 * Managed wrapper for an abstract native shape node with four fields and a bounding-box hook. The
 * static constructor sets classInitialized, forces SoNetBase's static constructor to run and then
 * calls Module1.bpbu. Both instance constructors throw unless that flag is set. The pointer
 * constructor adopts an existing native object, and then InitializeManagedFields binds each field
 * by name before the base class binds its own.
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
			public  abstract partial class SoAlgebraicShape : SoShape
			{
				#region Nested Types 
				public enum ASClippingPolicies
				{
					STANDARD = 0,
					FULL_SHAPE = 1
				}
				/// <summary>
				/// MAX_SHADER_SLOT (2) is one past the last slot, so the slots themselves are 0 and
				/// 1.
				/// </summary>
				public enum ASShaderSlots
				{
					COMPUTE_COLOR = 0,
					VERTEX_SHADER_ENTRY = 1,
					MAX_SHADER_SLOT = 2
				}
				/// <summary>
				/// MAX_WORK_SPACE (3) is one past WORLD (2), and workspace holds this type through
				/// SoSFEnum.
				/// </summary>
				public enum ASWorkSpaces
				{
					BOX = 0,
					CAMERA = 1,
					WORLD = 2,
					MAX_WORK_SPACE = 3
				}
				#endregion

				#region Fields
				private Inventor.Fields.SoSFNode m_rayIntersection;
				private Inventor.Fields.SoSFEnum<SoAlgebraicShape.ASWorkSpaces> m_workspace;
				private Inventor.Fields.SoMFNode m_shaderSlots;
				private Inventor.Fields.SoSFBool m_generateTransparency; 
				#endregion

				#region custom EventDelegates 
				#endregion

				#region Properties 
				public Inventor.Fields.SoSFNode rayIntersection
				{get {
						// Throws once the object is disposed; otherwise it returns the wrapper
						// bound in InitializeManagedFields, the same instance on each call.
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_rayIntersection;
					}
				}
				public Inventor.Fields.SoSFEnum<SoAlgebraicShape.ASWorkSpaces> workspace
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_workspace;
					}
				}
				public Inventor.Fields.SoMFNode shaderSlots
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_shaderSlots;
					}
				}
				public Inventor.Fields.SoSFBool generateTransparency
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_generateTransparency;
					}
				} 
				#endregion

				#region Methods 
				/// <summary>
				/// Out parameters are not fixed variables, so their addresses cannot be taken here;
				/// the native call writes into the locals b and c, which are then copied out.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				virtual protected unsafe void ComputeBBox(out SbBox3f box, out SbVec3f center) {
						SbBox3f b;
						SbVec3f c;
						global::Module1.SoAlgebraicShape_computeBBox((global::SoAlgebraicShape*)UnmanagedHandle.ToPointer(), &b, &c);
						box = b;
						center = c;
						// Keeps this wrapper reachable until the native call has returned, so it
						// cannot be collected while its raw handle is in use.
						GC.KeepAlive(this);
				}
				static unsafe private void NativeDerivedClassInit() {
						if(!classInitialized) {
							throw new Exception("Unexpected behavior of static constructors.");
						}
						Module1.bpbu();
				}
				static private bool classInitialized = false;
				/// <summary>
				/// Order matters: the flag is set first, or NativeDerivedClassInit would throw, and
				/// SoNetBase is initialized before Module1.bpbu runs.
				/// </summary>
				unsafe static SoAlgebraicShape() {
						classInitialized = true; 
						System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
						SoAlgebraicShape.NativeDerivedClassInit();
				}
				/// <summary>
				/// The base gets Disable rather than c. If any step throws, the finally block
				/// disposes the partly built wrapper and the exception still propagates.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoAlgebraicShape(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							if(!classInitialized) {
								throw new Exception("Unexpected behavior of static constructors.");
							}
							_SoAlgebraicShape* pObj; 
							pObj = (_SoAlgebraicShape*)obj.ToPointer(); 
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
				/// Declared with new, so it hides the base method rather than overriding it; this
				/// class's fields are bound first and the inherited ones last.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
						m_rayIntersection = new Inventor.Fields.SoSFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rayIntersection")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_workspace = new Inventor.Fields.SoSFEnum<SoAlgebraicShape.ASWorkSpaces>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "workspace")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_shaderSlots = new Inventor.Fields.SoMFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shaderSlots")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_generateTransparency = new Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "generateTransparency")), SoNetBase.ConstructorCommand.CreateFromInstance);
						base.InitializeManagedFields();
				}
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				protected internal SoAlgebraicShape(SoNetBase.ConstructorCommand c) : base (c)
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
				/// <summary>
				/// Internal entry to the protected virtual ComputeBBox, so a subclass override runs
				/// through virtual dispatch.
				/// </summary>
				internal void CallComputeBBox(out SbBox3f box, out SbVec3f center) {
						ComputeBBox(out box, out center);
				}
				#endregion
			}
		}
	}
}
