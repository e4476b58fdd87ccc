/*
 * Wraps a native global-simplify action for managed callers. Each method reads the native handle
 * held by the base wrapper, calls the matching native entry point on it and converts the result:
 * int flags become bool, the native Strategy enum becomes Strategies, and a native SoSeparator
 * pointer becomes its managed wrapper. The static constructor must finish setting classInitialized
 * and running native class setup before any instance exists, and every constructor checks that
 * flag. Instances are made either by a subclass passing a ConstructorCommand or by adopting an
 * existing native pointer, after which managed fields are initialised.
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

	public partial class SoGlobalSimplifyAction : IXLAVIK.Inventor.Actions.SoSimplifyAction
	{

		#region Imports
		/// <summary>
		/// Set to true as the first step of the static constructor; every constructor and
		/// NativeDerivedClassInit throw if they find it still false.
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
			// Reached only from the static constructor, after classInitialized is set and
			// SoNetBase's static constructor has run.
			SoGlobalSimplifyAction.NativeInitClass();
		}
		#endregion
		
		/// <summary>
		/// Adopts an existing native object. The base gets Skip so it builds no native object of
		/// its own, obj becomes this wrapper's handle, and managed fields are initialised only
		/// after that handle is stored.
		/// </summary>
		protected internal unsafe SoGlobalSimplifyAction(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Skip)
		{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			// The pointer casts leave the address unchanged; they only type it as the native
			// class.
			System.IntPtr newUnmanaged = (global::System.IntPtr)((global::SoGlobalSimplifyAction*)obj.ToPointer());
			SetUnmanagedHandle(newUnmanaged);
			
			InitializeManagedFields();
		}
		/// <summary>
		/// For subclasses: passes the command through to the base and sets no handle here.
		/// </summary>
		protected internal SoGlobalSimplifyAction(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}
		
		/// <summary>
		/// Forwards to the two-argument Apply with false as the second argument.
		/// </summary>
		public void Apply(SoPathList pathList)
		{
			Apply(pathList, false);
		} 
		static SoGlobalSimplifyAction()
		{
			// The flag is set before NativeDerivedClassInit is called, so that method's guard
			// passes.
			classInitialized = true;
			// Forces SoNetBase's static constructor to have run before native class setup; this
			// does nothing if it has already run.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
			typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();

		}
		#region GetSimplificationStrategy
				
		
		public unsafe SoGlobalSimplifyAction.Strategies GetSimplificationStrategy()
		{
			
			global::SoGlobalSimplifyAction.Strategy __ret;
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// Cast by number, so 0 gives SIMPLIFY_GLOBALLY and 1 gives SIMPLIFY_BY_SUBGROUP. C#
			// does not check enum casts, so any other native number comes back as an unnamed
			// Strategies value.
			__ret = SoGlobalSimplifyAction.NativeGetSimplificationStrategy((global::SoGlobalSimplifyAction*)tmp_unmanaged.ToPointer());
			// Keeps this wrapper reachable until the native call has returned, so the garbage
			// collector cannot reclaim it while its raw handle is in use.
			global::System.GC.KeepAlive(this);
			return (SoGlobalSimplifyAction.Strategies)__ret;
			
		}
		#endregion
		#region SetSimplificationStrategy
				
		
		public unsafe void SetSimplificationStrategy(SoGlobalSimplifyAction.Strategies st)
		{
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// Sends st's numeric value as the native Strategy without checking it; for example,
			// SIMPLIFY_BY_SUBGROUP goes across as 1.
			SoGlobalSimplifyAction.NativeSetSimplificationStrategy((global::SoGlobalSimplifyAction*)tmp_unmanaged.ToPointer(), (global::SoGlobalSimplifyAction.Strategy)st);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region IsShapeHintAdded
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool IsShapeHintAdded()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// The native flag is an int, and any nonzero value reads as true.
			__retstring = SoGlobalSimplifyAction.NativeIsShapeHintAdded((global::SoGlobalSimplifyAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion
		#region AddShapeHintsNode
				
		
		public unsafe void AddShapeHintsNode([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool a)
		{
			
			int tmp_a;
			// The native side takes the flag as an int, so true is sent as 1 and false as 0.
			tmp_a = a ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoGlobalSimplifyAction.NativeAddShapeHintsNode((global::SoGlobalSimplifyAction*)tmp_unmanaged.ToPointer(), tmp_a);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region AreAllShapesCatched
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool AreAllShapesCatched()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// Any nonzero native int reads as true.
			__retstring = SoGlobalSimplifyAction.NativeAreAllShapesCatched((global::SoGlobalSimplifyAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion
		#region GenerateNormals
				
		
		public unsafe void GenerateNormals([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool g)
		{
			
			int tmp_g;
			// true is sent as 1 and false as 0.
			tmp_g = g ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoGlobalSimplifyAction.NativeGenerateNormals((global::SoGlobalSimplifyAction*)tmp_unmanaged.ToPointer(), tmp_g);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region GetSimplifiedSceneGraph
				
		
		public unsafe IXLAVIK.Inventor.Nodes.SoSeparator GetSimplifiedSceneGraph()
		{
			
			global::SoSeparator* ___retreal;
			IXLAVIK.Inventor.Nodes.SoSeparator __ret;
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			___retreal = SoGlobalSimplifyAction.NativeGetSimplifiedSceneGraph((global::SoGlobalSimplifyAction*)tmp_unmanaged.ToPointer());
			// A null native pointer returns null rather than a wrapper; KeepAlive is still called
			// on this early path.
			if (___retreal == null)
			{
				global::System.GC.KeepAlive(this);
				return null;
			}
			// GetManagedObject maps the native pointer to a managed SoSeparator wrapper for it.
			__ret = (IXLAVIK.Inventor.Nodes.SoSeparator)SoNetBase.GetManagedObject(___retreal, typeof(IXLAVIK.Inventor.Nodes.SoSeparator));
			global::System.GC.KeepAlive(this);
			return __ret;
			
		}
		#endregion
		#region SetCatchAllShapesFlag
				
		
		public unsafe void SetCatchAllShapesFlag([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool c)
		{
			
			int tmp_c;
			// true is sent as 1 and false as 0.
			tmp_c = c ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoGlobalSimplifyAction.NativeSetCatchAllShapesFlag((global::SoGlobalSimplifyAction*)tmp_unmanaged.ToPointer(), tmp_c);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region AreNormalGenerated
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool AreNormalGenerated()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// Any nonzero native int reads as true.
			__retstring = SoGlobalSimplifyAction.NativeAreNormalGenerated((global::SoGlobalSimplifyAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion

#pragma warning restore 1591

        /// <summary>
        /// Member values match the native Strategy numbering that the get and set methods cast to
        /// and from.
        /// </summary>
        public enum Strategies {
            SIMPLIFY_GLOBALLY = 0,
            SIMPLIFY_BY_SUBGROUP = 1,
        }
    }
}
