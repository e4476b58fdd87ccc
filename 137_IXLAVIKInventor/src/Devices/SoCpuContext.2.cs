/*
 * Wraps a native CPU device context. The public constructor runs the shared setup and then fills
 * the managed fields. The pointer constructor adopts an existing native instance. GetCurrent maps
 * the native current context to its managed wrapper, or returns null. Both constructors that do
 * setup work dispose the half-built object if a step throws.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor;

namespace IXLAVIK.Inventor.Devices
{
	/// <summary>
	/// CPU Context instance implementation.
	/// </summary>
	public class SoCpuContext : SoDeviceContext
	{
		public SoCpuContext() : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
				// Setup runs before the managed fields are filled. If either step throws,
				// okConstructor stays false and the finally block disposes the object.
				this.CommonConstructor( null );
				this.InitializeManagedFields();
				okConstructor = true;
			}
			finally
			{
				if (!okConstructor) 
				{
					base.Dispose(true);
				}
			}
		}
		protected internal SoCpuContext(ConstructorCommand c ) : base( c )
		{
		}
		protected internal unsafe SoCpuContext( IntPtr obj, ConstructorCommand c ) : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
				this.SetUnmanagedHandle( new IntPtr((void*)((global::SoCpuContext*)obj)), true );
				this.InitializeManagedFields();
				okConstructor = true;
			}
			finally
			{
				if (!okConstructor) 
				{
					base.Dispose(true);
				}
			}
		}
		/// <summary>
		/// Returns the 'current' IXLAVIK's context instance pointer.
		/// </summary>
		/// <returns>
		/// Returns a SoCpuContext.
		/// </returns>
		public static unsafe SoCpuContext GetCurrent()
		{
			SoCpuContext retVal;
			SoCpuContext returnValue = null;
			// GetCurrent is static and may run before any instance exists, so this forces
			// SoNetBase's type initializer to run before the native call.
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			var nativeReturnValue = NativeMethods.SoCpuContext_getCurrent();
			// A null native pointer yields null rather than a wrapper. No KeepAlive is needed
			// because no instance is involved.
			if (nativeReturnValue == null) {
				return null;
			}
			returnValue = (SoCpuContext)SoNetBase.GetManagedObject( nativeReturnValue, typeof(SoCpuContext) );
			retVal = (SoCpuContext)returnValue;
			return retVal;
		}
	}
}
