using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Caches;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;

namespace IXLAVIK.Inventor.Caches
{
	public class SoBaseContextCache : SoDisposable
	{
		/// <summary>
		/// Creates no native instance; a derived class is expected to supply one.
		/// </summary>
		protected SoBaseContextCache() : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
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
		/// Passes the command through unchanged to SoDisposable.
		/// </summary>
		protected internal SoBaseContextCache(ConstructorCommand c ) : base( c )
		{
		}
		protected internal unsafe SoBaseContextCache( IntPtr obj, ConstructorCommand c ) : base( ConstructorCommand.DontCreateInstance )
		{
			bool okConstructor = false;
			try {
				this.SetUnmanagedHandle( new IntPtr((void*)((global::SoBaseContextCache*)obj)), true );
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
		/// Is a cache context dependent?
		/// </summary>
		/// <returns>
		/// returns false (default).if the cache has no generated data
		/// for that context <br />
		/// returns true if the cache is context dependent.
		/// </returns>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsContextDependent()
		{
			bool retVal;
			bool returnValue;
			bool mngReturnValue;
			var unmanagedPtr = this.UnmanagedHandle;
			// Mapped explicitly to a managed bool so the U1 marshalling on the return matches.
			if (NativeMethods.SoBaseContextCache_isContextDependent( (global::SoBaseContextCache *)unmanagedPtr.ToPointer() )) {
				mngReturnValue = true;
			} else {
				mngReturnValue = false;
			}
			returnValue = (bool)(mngReturnValue);
			GC.KeepAlive(this);
			retVal = (bool)returnValue;
			return retVal;
		}

		/// <summary>
		/// Sets the context dependency flag.
		/// </summary>
		/// <remarks>
		/// This method should be called anytime the cached data depends on the
		/// current OpenGl state.
		/// <p>A classical erroneous example :</P>
		/// <code>
		/// ///beginning of SoSomeClass::GLRender<br>
		/// Mystate state;<br>
		/// curState->get("MMystate", state);<br>
		/// switch(state)<br>
		/// {<br>
		///   case state 1: <br>
		///      renderWithMethodOne();<br>
		///      break;<br>
		///   default :<br>
		///      renderWithMethodTwo();<br>
		///      break;<br>
		/// }<br> 
		/// </code>
		/// This implemantation prevents the cache everytime you change the
		/// state, even if nothing really has occured in the cache.
		/// A more realistic and optimized implemantation would be  :
		/// </p>
		/// <code>
		/// .../...<br>
		/// switch(state)<br>
		/// {<br>
		///   case state 1: <br>
		///      renderWithMethodOne();<br>
		///      <strong>setContextsDependent(TRUE);</strong><br>
		///      break;<br>
		///   default :<br>
		///      renderWithMethodTwo();<br>
		///      <strong>setContextsDependent(TRUE);</strong><br>
		///      break;<br>
		/// }<br> 
		/// </code>
		/// </remarks>
		/// <param name="flag">new dependency flag.</param>
		public unsafe void SetContextDependent([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			var unmanagedPtr = this.UnmanagedHandle;
			// Forwards the flag unchanged to the native cache.
			NativeMethods.SoBaseContextCache_setContextDependent( (global::SoBaseContextCache *)unmanagedPtr.ToPointer() , flag );
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Sets the flag contextDependent to TRUE.
		/// </summary>
		/// <remarks>
		/// This method should be called anytime the cached data depends on the
		/// current OpenGl state.
		/// </remarks>
		public void SetContextDependent()
		{
			// Shorthand for SetContextDependent(true).
			this.SetContextDependent(true);
		}
	}
}
