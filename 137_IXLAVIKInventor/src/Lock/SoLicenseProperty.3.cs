/*
 * Exposes read-only properties of a native license object: its type, host id, info text, checksum,
 * product name and version, user count, expiration date, days left, and the expired and
 * master-password flags. Each getter casts UnmanagedHandle to the native pointer, calls one native
 * accessor, and holds the wrapper with GC.KeepAlive until the result is in managed hands. String
 * values are copied out of native memory through SoAllice.strgetptr into new managed strings.
 * Numeric and flag values are passed through unchanged. Only protected internal constructors are
 * declared here.
 */
using System;
using IXLAVIK.Inventor;
using System.Runtime.InteropServices;
namespace IXLAVIK.Inventor.Lock
{
	public partial class SoLicenseProperty : SoDisposable
	{
		protected internal SoLicenseProperty(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal unsafe SoLicenseProperty(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			bool flag = false;
			try
			{
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)obj);
				IntPtr handle = new IntPtr((void*)ptr);
				// Adopts the given native pointer as this wrapper's handle; if that throws, the
				// finally block disposes the wrapper.
				SetUnmanagedHandle(handle, true, false);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					Dispose(true);
				}
			}
		}

		public unsafe SoLicenseProperty.SbLicenseTypes GetLicenseType()
		{
			SoLicenseProperty.SbLicenseTypes result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				// The native value is cast straight to SbLicenseTypes without a range check, so an
				// unknown native code becomes an unnamed enum value rather than an error.
				result = (SoLicenseProperty.SbLicenseTypes)ptr->getLicenseType();
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe string GetHostID()
		{
			string result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				// new string copies the characters that strgetptr points at into a managed string,
				// so the result does not depend on the native buffer once it is built.
				result = new string(SoAllice.strgetptr(ptr->getHostID()));
			}
			finally
			{
				// KeepAlive runs after the copy, so the wrapper cannot be collected while the
				// native string is still being read.
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe string GetInfo()
		{
			string result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				result = new string(SoAllice.strgetptr(ptr->getInfo()));
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsMasterPassword()
		{
			bool result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				result = ptr->isMasterPassword();
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe int GetDaysToExpire()
		{
			int result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				// The count is returned exactly as the native side gives it, with no clamping, so
				// a negative value passes through to the caller.
				result = ptr->getDaysToExpire();
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsExpired()
		{
			bool result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				// Read from a separate native flag, not derived from GetDaysToExpire, so the two
				// values are not cross-checked here.
				result = ptr->isExpired();
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe string GetCheckSum()
		{
			string result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				result = new string(SoAllice.strgetptr(ptr->getCheckSum()));
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe string GetProductName()
		{
			string result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				result = new string(SoAllice.strgetptr(ptr->getProductName()));
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe string GetNumUsers()
		{
			string result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				// Comes back as text, not a number; callers that need a count must parse it
				// themselves.
				result = new string(SoAllice.strgetptr(ptr->getNumUsers()));
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe string GetExpirationDate()
		{
			string result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				// The date is returned as native text; no parsing or format check is done here.
				result = new string(SoAllice.strgetptr(ptr->getExpirationDate()));
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}

		public unsafe string GetProductVersion()
		{
			string result;
			try
			{
				IntPtr unmanagedHandle = UnmanagedHandle;
				global::SoLicenseProperty* ptr = (global::SoLicenseProperty*)((void*)unmanagedHandle);
				// Uses the same copy-then-KeepAlive pattern as the other string getters.
				result = new string(SoAllice.strgetptr(ptr->getProductVersion()));
			}
			finally
			{
				GC.KeepAlive(this);
			}
			return result;
		}
	}
}
