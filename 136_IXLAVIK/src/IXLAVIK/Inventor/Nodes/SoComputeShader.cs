/*
 * Wraps a native SoComputeShader object and offers a static check for whether a shader source type
 * is supported. The static constructor raises classInitialized, forces SoNetBase's class
 * constructor and calls Module1.btfw. The public constructor creates the native object by name and
 * attaches it in the IntPtr constructor, which then builds the managed field wrappers. IsSupported
 * converts the managed source type to the native enum, asks Module1.cvri and maps any non-zero
 * result to true.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Security.Permissions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;


	public partial class SoComputeShader : SoShaderObject
	{
		private         static  bool    classInitialized  ;
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			global::Module1.btfw() ;
		}
		#pragma warning disable 
		protected internal SoComputeShader(SoNetBase.ConstructorCommand c):base(c)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				throwIt = true ;
			}
			finally
			{
				if (!throwIt) { Dispose(true) ; }
			}
		}
		#pragma warning restore 
		#pragma warning disable 
		/// <summary>
		/// This constructor passes BEFORE so that SoShaderObject's ConstructorCommand constructor
		/// runs, then attaches the handle before InitializeManagedFields. throwIt becomes true only
		/// when both steps finish; otherwise the finally block disposes the wrapper.
		/// </summary>
		protected internal unsafe SoComputeShader(global::System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.BEFORE)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				global::SoComputeShader* native_obj = (global::SoComputeShader*)obj.ToPointer() ;
				base.SetUnmanagedHandle(new global::System.IntPtr(native_obj), true) ;
				InitializeManagedFields() ;
				throwIt = true ;
			}
			finally
			{
				if (!throwIt) { Dispose(true) ; }
			}
		}

		public unsafe SoComputeShader() : this(new IntPtr(global::Module1.NewNativeObject("SoComputeShader")), SoNetBase.ConstructorCommand.CreateInstance) { }
		#pragma warning restore 
		static SoComputeShader()
		{
			classInitialized = true ;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;//Register the base class
			NativeDerivedClassInit() ;
		}
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe static bool IsSupported(SoShaderObject.SourceTypes sourceType, SoState state)
		{
			// The static methods repeat the flag check that the constructors make, so every entry
			// point fails with the same exception if the class was not initialized.
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			#pragma warning disable 
			bool returnValue ;
			// The enum cast keeps the underlying number, so each SourceTypes value reaches native
			// code as the same integer. KeepAlive holds state until the native call is done.
			returnValue = global::Module1.cvri((global::SoShaderObject.SourceType)sourceType, (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer()) != 0 ;
			global::System.GC.KeepAlive(state) ;
			return returnValue ;
			#pragma warning restore 
		}
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool IsSupported(SoShaderObject.SourceTypes sourceType)
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			#pragma warning disable 
			// Callers without a traversal state use this overload; it differs from the other one
			// only in passing a null state.
			return IsSupported(sourceType, (SoState)null) ;
			#pragma warning restore 
		}
	}
}
