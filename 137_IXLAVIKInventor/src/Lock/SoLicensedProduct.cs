/*
 * A read-only wrapper over a native licensed product. It exposes the license count, license lookup
 * by index and the product identifier. Each call passes the unmanaged handle to a native function
 * and then calls GC.KeepAlive so the wrapper stays reachable for the whole call. Instances adopt
 * an existing native pointer, and the constructor disposes itself if setup throws.
 */
using System;
using IXLAVIK.Inventor.Lock;


namespace IXLAVIK.Inventor.Lock
{
	public partial class SoLicensedProduct : SoDisposable
	{
		protected internal SoLicensedProduct(ConstructorCommand c) : base(c)
		{
		}
		protected internal unsafe SoLicensedProduct( IntPtr obj, ConstructorCommand c ) : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
				this.SetUnmanagedHandle( new IntPtr((void*)((global::SoLicensedProduct*)obj)), true );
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
		/// Returns the number of licenses of the product.
		/// </summary>
		public unsafe uint GetLicenseCount()
		{
			var unmanagedPtr = this.UnmanagedHandle;
			var returnValue = NativeMethods.SoLicensedProduct_getLicenseCount( (global::SoLicensedProduct *)unmanagedPtr.ToPointer() );
			// Keeps this wrapper reachable until the native call has returned, so its handle
			// cannot be released while still in use.
			GC.KeepAlive(this);
			return returnValue;
		}

		/// <summary>
		/// Returns the license at the given index.
		/// </summary>
		/// <param name="index">
		///     The index of the license.
		/// </param>
		public unsafe SoLicenseProperty GetLicenseByIndex(uint index)
		{
			SoLicenseProperty retVal;
			SoLicenseProperty returnValue = null;
			var unmanagedPtr = this.UnmanagedHandle;
			// The index is not checked here against GetLicenseCount. A null native result is
			// returned as null rather than wrapped.
			var nativeReturnValue = NativeMethods.SoLicensedProduct_getLicenseByIndex( (global::SoLicensedProduct *)unmanagedPtr.ToPointer() , index );
			if (nativeReturnValue == null) {
				GC.KeepAlive(this);
				return null;
			}
			// Maps the native pointer to its SoLicenseProperty wrapper. KeepAlive follows on both
			// return paths.
			returnValue = (SoLicenseProperty)SoNetBase.GetManagedObject( nativeReturnValue, typeof(SoLicenseProperty) );
			GC.KeepAlive(this);
			retVal = (SoLicenseProperty)returnValue;
			return retVal;
		}

		/// <summary>
		/// Returns the product name.
		/// </summary>
		/// <returns>
		/// Returns the product name.
		/// </returns>
		public unsafe SoLicensedProduct.SbProducts GetProduct()
		{
			SoLicensedProduct.SbProducts retVal;
			SoLicensedProduct.SbProducts returnValue;
			var unmanagedPtr = this.UnmanagedHandle;
			// The native value is cast straight to SbProducts without validation. A value the enum
			// does not name passes through as an unnamed enum value.
			returnValue = (SoLicensedProduct.SbProducts)NativeMethods.SoLicensedProduct_getProduct( (global::SoLicensedProduct *)unmanagedPtr.ToPointer() );
			GC.KeepAlive(this);
			retVal = (SoLicensedProduct.SbProducts)returnValue;
			return retVal;
		}
	}
}
