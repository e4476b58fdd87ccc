/*
 * Managed wrapper for a vertex shader parameter holding an SoMFVec4us value and an SoSFBool
 * rangeScaling flag, each exposed by a property that throws ObjectDisposedException after
 * disposal. The pointer constructor adopts an existing native object and calls
 * InitializeManagedFields, while the command constructor hands c straight to the base.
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
			public  partial class SoVertexShaderParameter4us : SoVertexShaderParameter
			{
				#region Fields
				private Inventor.Fields.SoMFVec4us m_value;
				private Inventor.Fields.SoSFBool m_rangeScaling; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoMFVec4us value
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
				/// Passes Disable to the base instead of c. If any step in the try throws, the
				/// finally block disposes the half-built wrapper before the exception propagates.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoVertexShaderParameter4us(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoVertexShaderParameter4us* pObj; 
							pObj = (_SoVertexShaderParameter4us*)obj.ToPointer(); 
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
				protected internal SoVertexShaderParameter4us(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				#endregion
			}
		}
	}
}
