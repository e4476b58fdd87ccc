/*
 * Managed wrapper for a vertex shader parameter whose value is an SoMFVec3s field, exposed through
 * a property that throws after disposal. The pointer constructor adopts an existing native object
 * as the handle and calls InitializeManagedFields. The other constructor only forwards its command
 * to the base.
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
			public  partial class SoVertexShaderParameter3s : SoVertexShaderParameter
			{
				#region Fields
				private Inventor.Fields.SoMFVec3s m_value; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoMFVec3s value
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_value;
					}
				} 
				#endregion

				#region Methods 
				/// <summary>
				/// The base receives Disable rather than c. Any exception while adopting the handle
				/// or binding fields disposes the wrapper in the finally block and still
				/// propagates.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoVertexShaderParameter3s(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoVertexShaderParameter3s* pObj; 
							pObj = (_SoVertexShaderParameter3s*)obj.ToPointer(); 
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
				protected internal SoVertexShaderParameter3s(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				#endregion
			}
		}
	}
}
