/*
 * Managed wrapper for a vertex shader parameter whose value is an SoMFMatrix field, exposed
 * through a property that throws ObjectDisposedException after disposal. The pointer constructor
 * adopts an existing native object as its handle and calls InitializeManagedFields, and the
 * command constructor just forwards c to the base.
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
			public  partial class SoVertexShaderParameterMatrix : SoVertexShaderParameter
			{
				#region Fields
				private Inventor.Fields.SoMFMatrix m_value; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoMFMatrix value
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
				unsafe protected internal SoVertexShaderParameterMatrix(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoVertexShaderParameterMatrix* pObj; 
							pObj = (_SoVertexShaderParameterMatrix*)obj.ToPointer(); 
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
				protected internal SoVertexShaderParameterMatrix(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				#endregion
			}
		}
	}
}
