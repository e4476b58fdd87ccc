using System;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;


namespace IXLAVIK.Inventor.Image
{
        /// <summary>
        /// Image reading/writing for PGX files
        /// </summary>


unsafe public class SoPGXImageRW : SoRasterImageRW
		{

		
	   /// <summary>
	   /// Passes the command straight to the base, which decides how construction proceeds.
	   /// </summary>
	   protected internal SoPGXImageRW(SoNetBase.ConstructorCommand c) : base( c )
	        {
        }

        
		// This constructor is used with the natural handle found on internal objects.
		protected internal unsafe SoPGXImageRW(IntPtr obj, SoNetBase.ConstructorCommand c) : base( SoNetBase.ConstructorCommand.ManualStart ) 
		{				
			// The c argument is not used: the base always receives ManualStart, and the native
			// object comes only from obj.
			void* unmanaged_m_SoPGXImageRW = (void*) obj;
			this.SetUnmanagedHandle( (IntPtr) unmanaged_m_SoPGXImageRW );
			// Runs after the handle is set, so field setup sees the wrapped native object.
			this.InitializeManagedFields();
		}

		
		}
} // namespace IXLAVIK.Inventor.Image
