/*
 * Managed wrapper for a vertex shader parameter holding an SoMFVec4ub value and an SoSFBool
 * rangeScaling flag, each behind a property that throws ObjectDisposedException after disposal.
 * The pointer constructor adopts an existing native object and calls InitializeManagedFields,
 * while the command constructor forwards c to the base unchanged.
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
			public  partial class SoVertexShaderParameter4ub : SoVertexShaderParameter
			{
				#region Fields
				private Inventor.Fields.SoMFVec4ub m_value;
				private Inventor.Fields.SoSFBool m_rangeScaling; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoMFVec4ub value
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
				/// Disable is passed to the base instead of c. If the handle setup or field binding
				/// throws, the finally block disposes the wrapper and the exception still
				/// propagates.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoVertexShaderParameter4ub(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoVertexShaderParameter4ub* pObj; 
							pObj = (_SoVertexShaderParameter4ub*)obj.ToPointer(); 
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
				protected internal SoVertexShaderParameter4ub(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				#endregion
			}
		}
	}
}
