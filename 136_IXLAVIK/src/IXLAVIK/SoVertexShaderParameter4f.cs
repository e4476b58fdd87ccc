/*
 * Managed wrapper for a vertex shader parameter whose value is an SoMFVec4f field, reached through
 * a property that throws once disposed. The pointer constructor takes an existing native object as
 * its handle and calls InitializeManagedFields; the command constructor hands c to the base.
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
			public  partial class SoVertexShaderParameter4f : SoVertexShaderParameter
			{
				#region Fields
				private Inventor.Fields.SoMFVec4f m_value; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoMFVec4f value
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_value;
					}
				} 
				#endregion

				#region Methods 
				/// <summary>
				/// The base is given Disable, not c. Any failure inside the try disposes this
				/// wrapper in the finally block, and the exception is not swallowed.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoVertexShaderParameter4f(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoVertexShaderParameter4f* pObj; 
							pObj = (_SoVertexShaderParameter4f*)obj.ToPointer(); 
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
				protected internal SoVertexShaderParameter4f(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				#endregion
			}
		}
	}
}
