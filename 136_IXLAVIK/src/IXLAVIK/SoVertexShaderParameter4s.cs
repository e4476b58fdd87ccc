/*
 * Managed wrapper for a vertex shader parameter holding an SoMFVec4s value and an SoSFBool
 * rangeScaling flag, exposed by properties that throw ObjectDisposedException once disposed. The
 * pointer constructor adopts an existing native object and calls InitializeManagedFields, and the
 * command constructor just passes c to the base.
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
			public  partial class SoVertexShaderParameter4s : SoVertexShaderParameter
			{
				#region Fields
				private Inventor.Fields.SoMFVec4s m_value;
				private Inventor.Fields.SoSFBool m_rangeScaling; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoMFVec4s value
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
				/// The base receives Disable rather than c. Any exception in the try disposes the
				/// partly built wrapper in the finally block before it continues upward.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoVertexShaderParameter4s(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoVertexShaderParameter4s* pObj; 
							pObj = (_SoVertexShaderParameter4s*)obj.ToPointer(); 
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
				protected internal SoVertexShaderParameter4s(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				#endregion
			}
		}
	}
}
