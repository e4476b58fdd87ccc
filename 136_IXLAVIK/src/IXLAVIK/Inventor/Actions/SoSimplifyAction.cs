/*
 * Wraps the native simplify action from which the global, shape and reorganize actions derive. It
 * exposes render culling, minimum triangle count, verbosity, size factor and inline LOD. It also
 * reads back the simplification levels and ranges as float arrays, each sized by a separate count
 * call. Each accessor fetches the native handle, calls the native entry point and keeps the
 * wrapper alive until it returns. Its static constructor sets classInitialized, forces SoNetBase
 * initialisation and runs native class setup, and both constructors require that to have happened.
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

	public partial class SoSimplifyAction : SoAction
	{

		#region Imports
		/// <summary>
		/// Set to true first in the static constructor; constructors and NativeDerivedClassInit
		/// throw while it is false.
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
			SoSimplifyAction.NativeInitClass();
		}
		#endregion

		/// <summary>
		/// For subclasses: passes the command to the base and sets no handle itself.
		/// </summary>
		protected internal SoSimplifyAction(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
			{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			}
		
		/// <summary>
		/// Adopts an existing native pointer; Skip keeps the base from creating a native object,
		/// and managed fields are initialised after the handle is stored.
		/// </summary>
		protected internal unsafe SoSimplifyAction(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Skip)
		{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			System.IntPtr newUnmanaged = (global::System.IntPtr)((global::SoSimplifyAction*)obj.ToPointer());
			SetUnmanagedHandle(newUnmanaged);
			
			InitializeManagedFields();
		}
		#region SetRenderCulling
				
		
		public unsafe void SetRenderCulling([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool r)
		{
			
			int tmp_r;
			// true is sent as 1 and false as 0.
			tmp_r = r ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoSimplifyAction.NativeSetRenderCulling((global::SoSimplifyAction*)tmp_unmanaged.ToPointer(), tmp_r);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region GetMinTriangles
				
		
		public unsafe int GetMinTriangles()
		{
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			int __ret = SoSimplifyAction.NativeGetMinTriangles((global::SoSimplifyAction*)tmp_unmanaged.ToPointer());
			global::System.GC.KeepAlive(this);
			return __ret;
			
			
		}
		#endregion
		#region SetMinTriangles
				
		
		public unsafe void SetMinTriangles(int mt)
		{
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// Passed through unchanged with no range check here, so zero or negative counts reach
			// the native object as given.
			SoSimplifyAction.NativeSetMinTriangles((global::SoSimplifyAction*)tmp_unmanaged.ToPointer(), mt);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region IsRenderCulling
				
		
		public unsafe int IsRenderCulling()
		{
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// Returns the native int as is, without the nonzero-to-bool conversion the other flag
			// getters apply, so callers must compare it with 0 themselves.
			int __ret = SoSimplifyAction.NativeIsRenderCulling((global::SoSimplifyAction*)tmp_unmanaged.ToPointer());
			global::System.GC.KeepAlive(this);
			return __ret;
			
			
		}
		#endregion
		
		static SoSimplifyAction()
		{
			// Set before NativeDerivedClassInit is called so its guard passes; SoNetBase is then
			// forced to initialise first.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
			typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();

		}
		#region GetNumSimplificationLevels
				
		
		public unsafe int GetNumSimplificationLevels()
		{
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			int __ret = SoSimplifyAction.NativeGetNumSimplificationLevels((global::SoSimplifyAction*)tmp_unmanaged.ToPointer());
			global::System.GC.KeepAlive(this);
			return __ret;
			
			
		}
		#endregion
		#region GetSimplificationLevels
				
		
		public unsafe SbNativeArray<float> GetSimplificationLevels()
		{
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// The length comes from a second native call to GetNumSimplificationLevels. For
			// example, 3 levels gives a 3-element float array built from the returned pointer, and
			// 0 gives an empty one.
			SbNativeArray<float> __ret = SbNativeArrayFactory<float>.CreateInstance((global::System.IntPtr)(SoSimplifyAction.NativeGetSimplificationLevels((global::SoSimplifyAction*)tmp_unmanaged.ToPointer())), GetNumSimplificationLevels(), false);
			global::System.GC.KeepAlive(this);
			return __ret;
			
			
		}
		#endregion
		#region GetRanges
				
		
		public unsafe SbNativeArray<float> GetRanges()
		{
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// Sized by a separate GetNumRanges call; for example, 2 ranges gives a 2-element float
			// array built from the returned native pointer.
			SbNativeArray<float> __ret = SbNativeArrayFactory<float>.CreateInstance((global::System.IntPtr)(SoSimplifyAction.NativeGetRanges((global::SoSimplifyAction*)tmp_unmanaged.ToPointer())), GetNumRanges(), false);
			global::System.GC.KeepAlive(this);
			return __ret;
			
			
		}
		#endregion
		#region GetNumRanges
				
		
		public unsafe int GetNumRanges()
		{
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			int __ret = SoSimplifyAction.NativeGetNumRanges((global::SoSimplifyAction*)tmp_unmanaged.ToPointer());
			global::System.GC.KeepAlive(this);
			return __ret;
			
			
		}
		#endregion
		#region IsVerbose
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsVerbose()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// Any nonzero native int reads as true.
			__retstring = SoSimplifyAction.NativeIsVerbose((global::SoSimplifyAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion
		#region SetVerbosity
				
		
		public unsafe void SetVerbosity([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool v)
		{
			
			int tmp_v;
			// true is sent as 1 and false as 0.
			tmp_v = v ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoSimplifyAction.NativeSetVerbosity((global::SoSimplifyAction*)tmp_unmanaged.ToPointer(), tmp_v);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region GetSizeFactor
				
		
		public unsafe float GetSizeFactor()
		{
			
			float __ret;
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			__ret = SoSimplifyAction.NativeGetSizeFactor((global::SoSimplifyAction*)tmp_unmanaged.ToPointer());
			global::System.GC.KeepAlive(this);
			return __ret;
			
		}
		#endregion
		#region SetSizeFactor
				
		
		public unsafe void SetSizeFactor(float size)
		{
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// The float is passed through unchanged with no range check.
			SoSimplifyAction.NativeSetSizeFactor((global::SoSimplifyAction*)tmp_unmanaged.ToPointer(), size);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region IsInlineLOD
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsInlineLOD()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// Any nonzero native int reads as true.
			__retstring = SoSimplifyAction.NativeIsInlineLOD((global::SoSimplifyAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion
		#region SetInlineLOD
				
		
		public unsafe void SetInlineLOD([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool i)
		{
			
			int tmp_i;
			// true is sent as 1 and false as 0.
			tmp_i = i ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoSimplifyAction.NativeSetInlineLOD((global::SoSimplifyAction*)tmp_unmanaged.ToPointer(), tmp_i);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion

	
	}

#pragma warning restore 1591
}
