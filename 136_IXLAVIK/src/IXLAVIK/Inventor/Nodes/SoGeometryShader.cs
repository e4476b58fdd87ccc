/*
 * Wraps a native SoGeometryShader object and exposes a static support query for shader source
 * types. The static constructor raises classInitialized, forces SoNetBase's class constructor and
 * calls Module1.bygf. The public constructor obtains a native object by name and hands it to the
 * IntPtr constructor, which attaches it and builds the field wrappers. IsSupported casts the
 * managed source type to the native one, calls Module1.cxgs and reports any non-zero reply as
 * true.
 */
namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Security.Permissions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;


	public partial class SoGeometryShader : SoShaderObject
	{
		private         static  bool    classInitialized ;
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			global::Module1.bygf() ;
		}
		#pragma warning disable 
		/// <summary>
		/// The base gets BEFORE rather than c, and the handle is attached here before
		/// InitializeManagedFields looks up fields through it. A failure leaves throwIt false, so
		/// the finally block disposes the wrapper.
		/// </summary>
		protected internal unsafe SoGeometryShader(global::System.IntPtr obj, SoNetBase.ConstructorCommand c):base(SoNetBase.ConstructorCommand.BEFORE)
		{
			bool throwIt = false ;
			try
			{
				if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
				global::SoGeometryShader* native_obj = (global::SoGeometryShader*)obj.ToPointer() ;
				base.SetUnmanagedHandle(new global::System.IntPtr(native_obj), true) ;
				InitializeManagedFields() ;
				throwIt = true ;
			}
			finally
			{
				if (!throwIt) { Dispose(true) ; }
			}
		}

		public unsafe SoGeometryShader() : this(new IntPtr(global::Module1.NewNativeObject("SoGeometryShader")), SoNetBase.ConstructorCommand.CreateInstance) { }
		#pragma warning restore 
		#pragma warning disable 
		protected internal SoGeometryShader(SoNetBase.ConstructorCommand c):base(c)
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
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe static bool IsSupported(SoShaderObject.SourceTypes sourceType, SoState state)
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			#pragma warning disable 
			bool returnValue ;
			// The enum cast keeps the underlying integer, so SourceTypes and the native SourceType
			// must share their numbering. KeepAlive keeps state reachable until the native call
			// returns.
			returnValue = global::Module1.cxgs((global::SoShaderObject.SourceType)sourceType, (global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer()) != 0 ;
			global::System.GC.KeepAlive(state) ;
			return returnValue ;
			#pragma warning restore 
		}
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public static bool IsSupported(SoShaderObject.SourceTypes sourceType)
		{
			if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors.") ; }
			#pragma warning disable 
			// This overload gives callers without a traversal state the same query, with state
			// passed as null.
			return IsSupported(sourceType, (SoState)null) ;
			#pragma warning restore 
		}
		/// <summary>
		/// classInitialized is raised before NativeDerivedClassInit, which throws while the flag is
		/// false. Calling a static method such as IsSupported also triggers this constructor first.
		/// </summary>
		static SoGeometryShader()
		{
			classInitialized = true ;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;//Register the base class
			NativeDerivedClassInit() ;
		}
	}
}
