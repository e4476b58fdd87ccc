/*
 * Wraps a native instance-parameter node that carries a divisor field and can be created for one
 * of the predefined parameter keys. The static factory converts its managed arguments to native
 * ones, calls Module1.cxvt and wraps a non-null result as SoInstanceParameter.
 * SetPredefinedParameterName passes this object's handle with a key to Module1.cxvv. Unlike most
 * node wrappers here, it has no static constructor or initialization flag.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor;

namespace IXLAVIK
{
	namespace Inventor
	{
		namespace Nodes
		{
			public  partial class SoInstanceParameter : SoVertexShaderParameterBufferObject
			{
				#region Nested Types 
				/// <summary>
				/// NUM_PREDEFINED_PARAMETERS (6) is one past TRANSPARENCY (5). These values are
				/// cast straight to the native enum, so their numbers must stay in step with it.
				/// </summary>
				public enum PredefinedParameters
				{
					TRANSLATION = 0,
					ROTATION = 1,
					SCALE = 2,
					VISIBILITY = 3,
					COLOR = 4,
					TRANSPARENCY = 5,
					NUM_PREDEFINED_PARAMETERS = 6
				}
				#endregion

				#region Fields
				private Inventor.Fields.SoSFUInt32 m_divisor; 
				#endregion

				#region Properties 
				public Inventor.Fields.SoSFUInt32 divisor
				{get {
						if(HasDispose) throw new ObjectDisposedException("Object already disposed.");
						return m_divisor;
					}
				} 
				#endregion

				#region Methods 
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				protected internal SoInstanceParameter(SoNetBase.ConstructorCommand c) : base (c)
				{
				}
				[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
				unsafe protected internal SoInstanceParameter(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
				{
						bool success = false;
						try {
							_SoInstanceParameter* pObj; 
							pObj = (_SoInstanceParameter*)obj.ToPointer(); 
							IntPtr typedPointer = new IntPtr(pObj); 
							SetUnmanagedHandle(typedPointer, true); 
							InitializeManagedFields(); 
							success = true;
						}
						finally {
							if (!success) Dispose(true);
						}
				}

				protected new unsafe void InitializeManagedFields()
				{
						m_divisor = new Inventor.Fields.SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "divisor")), SoNetBase.ConstructorCommand.CreateFromInstance);
						base.InitializeManagedFields();
				}
				/// <summary>
				/// Uses a divisor of 1, since Convert.ToUInt32(1) yields 1u.
				/// </summary>
				static public SoInstanceParameter CreatePredefinedParameter(SoInstanceParameter.PredefinedParameters paramKey, IXLAVIK.Inventor.Devices.SoBufferObject values) {
						return CreatePredefinedParameter(paramKey, values, Convert.ToUInt32(1));
				}
				/// <summary>
				/// Runs SoNetBase's static constructor before any native call. A null native result
				/// is returned as null; any other pointer goes through SoNetBase.GetInstance and is
				/// cast to this type.
				/// </summary>
				unsafe static public SoInstanceParameter CreatePredefinedParameter(SoInstanceParameter.PredefinedParameters paramKey, IXLAVIK.Inventor.Devices.SoBufferObject values, System.UInt32 divisor) {
						System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
						_SoInstanceParameter.PredefinedParameters _paramKey; 
						_paramKey = (_SoInstanceParameter.PredefinedParameters)paramKey; 
						_SoInstanceParameter* _result; 
						IntPtr valuesPtr = SoNetBase.GetUnmanagedHandle((SoNetBase)values); 
						_SoBufferObject* _values; 
						_values = (_SoBufferObject*)valuesPtr.ToPointer(); 
						System.UInt32 _divisor; 
						_divisor = divisor; 
						_result = Module1.cxvt(_paramKey, _values, _divisor);
						if(_result == null) {
							return null;
						} else {
							SoNetBase returnObject = SoNetBase.GetInstance(new IntPtr(_result), typeof(SoInstanceParameter));
							return (SoInstanceParameter)returnObject;
						}
				}
				/// <summary>
				/// The key is passed by numeric value together with this object's handle, and
				/// GC.KeepAlive holds this wrapper until the call returns.
				/// </summary>
				unsafe public void SetPredefinedParameterName(SoInstanceParameter.PredefinedParameters paramKey) {
						_SoInstanceParameter* _this; 
						_this = (_SoInstanceParameter*)this.UnmanagedHandle.ToPointer();
						_SoInstanceParameter.PredefinedParameters _paramKey; 
						_paramKey = (_SoInstanceParameter.PredefinedParameters)paramKey; 
						Module1.cxvv(_this, _paramKey);
						GC.KeepAlive(this);
				}
				#endregion
			}
		}
	}
}
