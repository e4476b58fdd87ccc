/*
 * Wraps a native vertex shader parameter whose value is an SoSFBufferObject field, alongside three
 * SoSFInt32 fields (components, offset, stride), an enum field typed by SbDataType.DataTypes, and
 * a bool shouldBeNormalized. The pointer constructor adopts an existing native object and calls
 * InitializeManagedFields, which binds these six fields by name and then lets the base bind its
 * own. Every property throws ObjectDisposedException once the object is disposed.
 * SoInstanceParameter derives from this class.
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
			public  partial class SoVertexShaderParameterBufferObject : SoVertexShaderParameter
			{
				#region Fields
				private Inventor.Fields.SoSFBufferObject m_value;
				private Inventor.Fields.SoSFInt32 m_components;
				/// <summary>
				/// Enum field typed by SbDataType.DataTypes rather than by an enum nested in this
				/// class.
				/// </summary>
				private Inventor.Fields.SoSFEnum<SbDataType.DataTypes> m_type;
				private Inventor.Fields.SoSFInt32 m_offset;
				private Inventor.Fields.SoSFInt32 m_stride;
				private Inventor.Fields.SoSFBool m_shouldBeNormalized; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoSFBufferObject value
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_value;
					}
				}
				public Inventor.Fields.SoSFInt32 components
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_components;
					}
				}
				public Inventor.Fields.SoSFEnum<SbDataType.DataTypes> type
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_type;
					}
				}
				public Inventor.Fields.SoSFInt32 offset
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_offset;
					}
				}
				public Inventor.Fields.SoSFInt32 stride
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_stride;
					}
				}
				public Inventor.Fields.SoSFBool shouldBeNormalized
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_shouldBeNormalized;
					}
				} 
				#endregion

				#region Methods 
				/// <summary>
				/// Gives the base Disable instead of c. On any exception, the finally block
				/// disposes the partly built wrapper before the exception propagates.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoVertexShaderParameterBufferObject(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoVertexShaderParameterBufferObject* pObj; 
							pObj = (_SoVertexShaderParameterBufferObject*)obj.ToPointer(); 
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
				/// Hides the base method with new. The six fields are bound first, in declaration
				/// order, and base.InitializeManagedFields runs last.
				/// </summary>
				protected new unsafe void InitializeManagedFields()
				{
						// Each string is the name passed to addField, and it must match a field of
						// the native object for that wrapper to bind.
						m_value = new Inventor.Fields.SoSFBufferObject(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_components = new Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "components")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_type = new Inventor.Fields.SoSFEnum<SbDataType.DataTypes>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "type")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_offset = new Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offset")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_stride = new Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "stride")), SoNetBase.ConstructorCommand.CreateFromInstance);
						m_shouldBeNormalized = new Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shouldBeNormalized")), SoNetBase.ConstructorCommand.CreateFromInstance);
						base.InitializeManagedFields();
				}
				/// <summary>
				/// Forwards c to the base, with no field binding and no static-initialization
				/// check, unlike SoShaderProgram.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				protected internal SoVertexShaderParameterBufferObject(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				#endregion
			}
		}
	}
}
