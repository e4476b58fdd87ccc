/*
 * Wraps a native struct-valued shader parameter and exposes its "value" field to managed code. The
 * handle constructor stores the native pointer, then InitializeManagedFields builds the field
 * wrapper before the base class sets up its own fields.
 */
using System;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;


namespace IXLAVIK.Inventor.Nodes
{
        /// <summary>
        /// "value" is a struct shader parameter.
        /// </summary>



	unsafe public partial class SoShaderParameterStruct : SoUniformShaderParameter
		{
	
		private IXLAVIK.Inventor.Fields.SoMFNode m_value = null;
		public IXLAVIK.Inventor.Fields.SoMFNode value
		{
			get 
		  	{ 	
				// Reading after disposal throws instead of handing out the stored wrapper.
				if (this.HasDispose)
			 		throw new ObjectDisposedException ("Object already disposed.");
										
				IXLAVIK.Inventor.Fields.SoMFNode tmp_value = m_value;
				return tmp_value;
	       	}
		}



		

		
		
		// This constructor is used with the natural handle found on internal objects.
		protected internal unsafe SoShaderParameterStruct(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.ManualStart ) 
		{
			bool fullCreationSuccessful = false;
			try
			{				
			void* unmanaged_m_SoShaderParameterStruct = (void*) obj;
			this.SetUnmanagedHandle( (IntPtr) unmanaged_m_SoShaderParameterStruct, true );
			this.InitializeManagedFields();
			fullCreationSuccessful = true;
			}
			finally
			{
			// The flag is still false if any step above threw, so the partly built object is
			// disposed before the exception leaves the constructor.
			if(!fullCreationSuccessful) this.Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			// This needs UnmanagedHandle to be set already, so it runs only after
			// SetUnmanagedHandle.
			m_value = new IXLAVIK.Inventor.Fields.SoMFNode(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		
		protected internal SoShaderParameterStruct(SoNetBase.ConstructorCommand c) : base( c )
        {
        }
		}
} // namespace IXLAVIK.Inventor.Nodes
