/*
 * An abstract managed base for interop buffer objects that only handles construction. Its static
 * constructor sets classInitialized, runs the SoNetBase type initializer and then calls
 * NativeDerivedClassInit to register the native side. Both constructors refuse to build an
 * instance while that flag is unset, and dispose the partial object if setup fails.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using IXLAVIK.Runtime.Support;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;

namespace IXLAVIK.Inventor.Devices
{
	/// <summary>
	/// Implements Interoperability SoBufferObject instance.
	/// </summary>
	public abstract partial class SoInteropBufferObject : SoBufferObject
	{
		private static void NativeDerivedClassInit()
		{
			// This guard throws unless classInitialized is already set. The static constructor
			// sets the flag before calling here, so that order must be kept.
			if (classInitialized == false)
			{
				throw new System.Exception("Unexpected behavior of static constructors.");
			}
			NativeMethods.SoInteropBufferObject_init();
		}

		protected internal SoInteropBufferObject(ConstructorCommand c)
			: base(c)
		{
			bool okConstructor = false;
			try
			{
				if (classInitialized == false)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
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
		protected internal unsafe SoInteropBufferObject( IntPtr obj, ConstructorCommand c ) : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
				if (!classInitialized) {
					throw new System.Exception("Unexpected behavior of static constructors." );
				}
				// Wraps an existing native object instead of creating one, which is why the base
				// receives DontCreateInstance.
				this.SetUnmanagedHandle( new IntPtr((void*)((global::SoInteropBufferObject*)obj)), true );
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
		static SoInteropBufferObject() 
		{
			// Must come before NativeDerivedClassInit, which throws while the flag is still false.
			classInitialized = true;
			
			//Init
			RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// init native methods.
			NativeDerivedClassInit();
		}
	}
}
