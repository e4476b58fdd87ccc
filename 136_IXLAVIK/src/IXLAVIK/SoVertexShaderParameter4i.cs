/*
 * Managed wrapper for a vertex shader parameter holding an SoMFVec4i32 value and an SoSFBool
 * rangeScaling flag, each behind a property that throws ObjectDisposedException after disposal.
 * The pointer constructor adopts an existing native object and calls InitializeManagedFields,
 * while the command constructor only forwards c to the base.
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
			public  partial class SoVertexShaderParameter4i : SoVertexShaderParameter
			{
				#region Fields
				private Inventor.Fields.SoMFVec4i32 m_value;
				private Inventor.Fields.SoSFBool m_rangeScaling; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoMFVec4i32 value
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_value;
					}
				}
				public Inventor.Fields.SoSFBool rangeScaling
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_rangeScaling;
					}
				} 
				#endregion

				#region Methods 
				/// <summary>
				/// Disable goes to the base in place of c. If setting the handle or binding fields
				/// throws, the finally block disposes the half-built wrapper and the exception
				/// still propagates.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoVertexShaderParameter4i(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoVertexShaderParameter4i* pObj; 
							pObj = (_SoVertexShaderParameter4i*)obj.ToPointer(); 
							IntPtr typedPointer = new IntPtr(pObj); 
							SetUnmanagedHandle(typedPointer, true); 
							InitializeManagedFields(); 
							success = true;
						}
						finally {
							if (!success) Dispose(true);
						}
				}
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				protected internal SoVertexShaderParameter4i(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				#endregion
			}
		}
	}
}
