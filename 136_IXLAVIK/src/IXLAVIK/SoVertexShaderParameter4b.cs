/*
 * Managed wrapper for a vertex shader parameter holding an SoMFVec4b value and an SoSFBool
 * rangeScaling flag, both behind properties that throw ObjectDisposedException after disposal. The
 * pointer constructor adopts an existing native object and calls InitializeManagedFields, while
 * the command constructor just forwards to the base.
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
			public  partial class SoVertexShaderParameter4b : SoVertexShaderParameter
			{
				#region Fields
				private Inventor.Fields.SoMFVec4b m_value;
				private Inventor.Fields.SoSFBool m_rangeScaling; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoMFVec4b value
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
				/// Passes Disable to the base instead of c. If adopting the handle or binding
				/// fields throws, the finally block disposes the partly built wrapper before the
				/// exception propagates.
				/// </summary>
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoVertexShaderParameter4b(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoVertexShaderParameter4b* pObj; 
							pObj = (_SoVertexShaderParameter4b*)obj.ToPointer(); 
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
				protected internal SoVertexShaderParameter4b(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				#endregion
			}
		}
	}
}
