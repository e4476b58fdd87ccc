/*
 * Wraps a native search-path action that extends the search action. It sets and reads a search
 * string, a separator character and a derived-is-OK flag on the native object, and reports how
 * many items were found. Strings go in as ANSI bytes and come back through a wide-character
 * conversion; the bool flag crosses as 1 or 0. The static constructor must set classInitialized
 * and run native class setup before any constructor can proceed.
 */
namespace IXLAVIK.Inventor.Actions
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.InteropServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Generic;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.SbLinear;
    using IXLAVIK.Inventor.Nodes;



#pragma warning disable 1591

	public partial class SoSearchPathAction : IXLAVIK.Inventor.Actions.SoSearchAction
	{

		#region Imports
		/// <summary>
		/// Set to true first thing in the static constructor; constructors and
		/// NativeDerivedClassInit throw if they find it false.
		/// </summary>
		private static bool classInitialized;
		#endregion
		#region Methods
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			SoSearchPathAction.NativeInitClass();
		}
		#endregion

		/// <summary>
		/// For subclasses: passes the command to the base and sets no handle here.
		/// </summary>
		protected internal SoSearchPathAction(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
			{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			}
		
		/// <summary>
		/// Adopts an existing native pointer as the handle; Skip stops the base from creating its
		/// own native object, and managed fields are set up after the handle exists.
		/// </summary>
		protected internal unsafe SoSearchPathAction(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Skip)
		{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			System.IntPtr newUnmanaged = (global::System.IntPtr)((global::SoSearchPathAction*)obj.ToPointer());
			SetUnmanagedHandle(newUnmanaged);
			
			InitializeManagedFields();
		}
		
		static SoSearchPathAction()
		{
			// Set before NativeDerivedClassInit is called so its guard passes; SoNetBase is then
			// forced to initialise before native class setup.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
			typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();

		}
		#region SetSearchString
				
		
		public unsafe void SetSearchString(String searchString)
		{
			
			System.IntPtr tmp_searchString;
			if (searchString != null)
			{
				// Copies the text into a new unmanaged buffer as zero-terminated bytes in the
				// system's ANSI code page.
				tmp_searchString = global::System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(searchString);
			}
			else
			{
				// A null string is sent as a zero pointer instead of being converted.
				tmp_searchString = global::System.IntPtr.Zero;
			}
			System.IntPtr searchString_ptr = (global::System.IntPtr)tmp_searchString;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoSearchPathAction.NativeSetSearchString((global::SoSearchPathAction*)tmp_unmanaged.ToPointer(), (sbyte*)(searchString_ptr.ToPointer()));
			// The buffer is freed straight after the call, so the native side must copy the text
			// rather than keep the pointer. FreeHGlobal does nothing for the zero pointer used
			// when the string was null.
			global::System.Runtime.InteropServices.Marshal.FreeHGlobal(searchString_ptr);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region GetSearchString
				
		
		public unsafe string GetSearchString()
		{
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// The native result is converted to wide characters by SbString_ToWideChars and then
			// copied into a new managed string.
			String __ret = (new string(global::NativeMethods.SbString_ToWideChars(SoSearchPathAction.NativeGetSearchString((global::SoSearchPathAction*)tmp_unmanaged.ToPointer()))));
			global::System.GC.KeepAlive(this);
			return __ret;
			
			
		}
		#endregion
		#region GetDerivedIsOK
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool GetDerivedIsOK()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// Any nonzero native int reads as true.
			__retstring = SoSearchPathAction.NativeGetDerivedIsOK((global::SoSearchPathAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion
		#region GetNumItemsFound
				
		
		public unsafe int GetNumItemsFound()
		{
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			int __ret = SoSearchPathAction.NativeGetNumItemsFound((global::SoSearchPathAction*)tmp_unmanaged.ToPointer());
			global::System.GC.KeepAlive(this);
			return __ret;
			
			
		}
		#endregion
		#region SetSeparatorChar
				
		
		public unsafe void SetSeparatorChar(sbyte sepChar)
		{
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// Sent as one signed byte with no conversion; for example, '/' is passed as (sbyte)47,
			// and only values from -128 to 127 fit.
			SoSearchPathAction.NativeSetSeparatorChar((global::SoSearchPathAction*)tmp_unmanaged.ToPointer(), sepChar);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region GetSeparatorChar
				
		
		public unsafe sbyte GetSeparatorChar()
		{
			
			sbyte __ret;
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			__ret = SoSearchPathAction.NativeGetSeparatorChar((global::SoSearchPathAction*)tmp_unmanaged.ToPointer());
			global::System.GC.KeepAlive(this);
			return __ret;
			
		}
		#endregion
		#region SetDerivedIsOK
				
		
		public unsafe void SetDerivedIsOK([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool derivedIsOK)
		{
			
			int tmp_derivedIsOK;
			// true is sent as 1 and false as 0.
			tmp_derivedIsOK = derivedIsOK ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoSearchPathAction.NativeSetDerivedIsOK((global::SoSearchPathAction*)tmp_unmanaged.ToPointer(), tmp_derivedIsOK);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion

	
	}

#pragma warning restore 1591
}
