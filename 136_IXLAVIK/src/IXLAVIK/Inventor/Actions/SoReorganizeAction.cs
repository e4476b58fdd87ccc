/*
 * Wraps a native reorganize action. The public constructor creates the native object through
 * SoReorganizeAction_new; the other two constructors either defer to a subclass or adopt an
 * existing native pointer. Its methods set and query native options (triangle strips, normals,
 * texture coordinates, VP nodes, matched index arrays) by sending bools as 1 or 0 and reading
 * nonzero ints as true. They also return the resulting scene graph and the simplifier as managed
 * wrappers. All instance and static calls depend on the static constructor having set
 * classInitialized and run native class setup first.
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

	public partial class SoReorganizeAction : IXLAVIK.Inventor.Actions.SoSimplifyAction
	{
#pragma warning restore 1591

		#region Imports
		/// <summary>
		/// Set to true first thing in the static constructor; constructors, FinishReport and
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
			// SoNetBase is initialised.
			SoReorganizeAction.NativeInitClass();
		}
		#endregion

#pragma warning disable 1591
		/// <summary>
		/// Creates a fresh native object. Skip stops the base from building one,
		/// CommonConstructor(null) creates and stores the native handle, and
		/// InitializeManagedFields runs only after that handle is in place.
		/// </summary>
		public SoReorganizeAction()	: base(SoNetBase.ConstructorCommand.Skip)
		{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			CommonConstructor(null);
			InitializeManagedFields();

		}
#pragma warning restore 1591



		/// <summary>
		/// For subclasses: passes the command through to the base and sets no handle itself.
		/// </summary>
		protected internal SoReorganizeAction(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
			{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			}
		
		/// <summary>
		/// Adopts an existing native pointer; Skip keeps the base from creating a second native
		/// object, and managed fields are initialised after the handle is stored.
		/// </summary>
		protected internal unsafe SoReorganizeAction(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Skip)
		{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			// The casts leave the address unchanged; they only type it as the native class.
			System.IntPtr newUnmanaged = (global::System.IntPtr)((global::SoReorganizeAction*)obj.ToPointer());
			SetUnmanagedHandle(newUnmanaged);
			
			InitializeManagedFields();
		}

		static SoReorganizeAction()
		{
			// Set before NativeDerivedClassInit is called, so its guard passes.
			classInitialized = true;
			// Forces SoNetBase's static constructor to have run before native class setup; this
			// does nothing if it already has.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
			typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();

		}
		#region FinishReport
		
		/// <summary>
		/// Static and instance-free, so it checks classInitialized itself before calling the native
		/// report routine.
		/// </summary>
		public static void FinishReport()
		{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			SoReorganizeAction.NativeFinishReport();
			
		}
		#endregion
		
		public void Apply(SoPathList path_list)
		{
			// Forwards to the two-argument Apply with false as the second argument.
			Apply(path_list, false);
		} 
		#region GenerateTriangleStrips
				
		
		public unsafe void GenerateTriangleStrips([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool g)
		{
			
			int tmp_g;
			// The native side takes an int flag: true is sent as 1, false as 0.
			tmp_g = g ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoReorganizeAction.NativeGenerateTriangleStrips((global::SoReorganizeAction*)tmp_unmanaged.ToPointer(), tmp_g);
			// Keeps this wrapper reachable until the native call returns, so its raw handle stays
			// valid during the call.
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
			__retstring = SoReorganizeAction.NativeAreNormalGenerated((global::SoReorganizeAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion
		#region AreTriangleStripGenerated
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool AreTriangleStripGenerated()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// Any nonzero native int reads as true.
			__retstring = SoReorganizeAction.NativeAreTriangleStripGenerated((global::SoReorganizeAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion
		#region AreTexCoordsGenerated
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool AreTexCoordsGenerated()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// Any nonzero native int reads as true.
			__retstring = SoReorganizeAction.NativeAreTexCoordsGenerated((global::SoReorganizeAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion
		#region GenerateTexCoords
				
		
		public unsafe void GenerateTexCoords([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool g)
		{
			
			int tmp_g;
			// true is sent as 1 and false as 0.
			tmp_g = g ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoReorganizeAction.NativeGenerateTexCoords((global::SoReorganizeAction*)tmp_unmanaged.ToPointer(), tmp_g);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region GenerateNormals
				
		
		public unsafe void GenerateNormals([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool g)
		{
			
			int tmp_g;
			// true is sent as 1 and false as 0.
			tmp_g = g ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoReorganizeAction.NativeGenerateNormals((global::SoReorganizeAction*)tmp_unmanaged.ToPointer(), tmp_g);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region GetSimplifiedSceneGraph
				
		
		public unsafe IXLAVIK.Inventor.Nodes.SoSeparator GetSimplifiedSceneGraph()
		{
			
			global::SoSeparator* ___retreal;
			IXLAVIK.Inventor.Nodes.SoSeparator __ret;
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			___retreal = SoReorganizeAction.NativeGetSimplifiedSceneGraph((global::SoReorganizeAction*)tmp_unmanaged.ToPointer());
			// A null native pointer gives null, with KeepAlive still called on this early return.
			if (___retreal == null)
			{
				global::System.GC.KeepAlive(this);
				return null;
			}
			// GetManagedObject maps the native pointer to a managed SoSeparator wrapper.
			__ret = (IXLAVIK.Inventor.Nodes.SoSeparator)SoNetBase.GetManagedObject(___retreal, typeof(IXLAVIK.Inventor.Nodes.SoSeparator));
			global::System.GC.KeepAlive(this);
			return __ret;
			
		}
		#endregion
		#region AreVPNodesGenerated
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool AreVPNodesGenerated()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// Any nonzero native int reads as true.
			__retstring = SoReorganizeAction.NativeAreVPNodesGenerated((global::SoReorganizeAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion
		#region GenerateVPNodes
				
		
		public unsafe void GenerateVPNodes([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool g)
		{
			
			int tmp_g;
			// true is sent as 1 and false as 0.
			tmp_g = g ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoReorganizeAction.NativeGenerateVPNodes((global::SoReorganizeAction*)tmp_unmanaged.ToPointer(), tmp_g);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region MatchIndexArrays
				
		
		public unsafe void MatchIndexArrays([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool g)
		{
			
			int tmp_g;
			// true is sent as 1 and false as 0.
			tmp_g = g ? 1 : 0;
			
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			SoReorganizeAction.NativeMatchIndexArrays((global::SoReorganizeAction*)tmp_unmanaged.ToPointer(), tmp_g);
			global::System.GC.KeepAlive(this);
			
		}
		#endregion
		#region GetSimplifier
				
		
		public unsafe IXLAVIK.Inventor.Simplifier.SoSimplifier GetSimplifier()
		{
			
			global::SoSimplifier* ___retreal;
			IXLAVIK.Inventor.Simplifier.SoSimplifier __ret;
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			// Same pattern as GetSimplifiedSceneGraph: a null native simplifier gives null,
			// otherwise GetManagedObject returns its SoSimplifier wrapper.
			___retreal = SoReorganizeAction.NativeGetSimplifier((global::SoReorganizeAction*)tmp_unmanaged.ToPointer());
			if (___retreal == null)
			{
				global::System.GC.KeepAlive(this);
				return null;
			}
			__ret = (IXLAVIK.Inventor.Simplifier.SoSimplifier)SoNetBase.GetManagedObject(___retreal, typeof(IXLAVIK.Inventor.Simplifier.SoSimplifier));
			global::System.GC.KeepAlive(this);
			return __ret;
			
		}
		#endregion
		#region AreIndexArraysMatched
		
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
		public unsafe bool AreIndexArraysMatched()
		{
			
			bool __retstring;
			
			
			System.IntPtr tmp_unmanaged = base.UnmanagedHandle;
			
			// Any nonzero native int reads as true.
			__retstring = SoReorganizeAction.NativeAreIndexArraysMatched((global::SoReorganizeAction*)tmp_unmanaged.ToPointer()) != 0 ? true : false;
			global::System.GC.KeepAlive(this);
			return __retstring;
			
		}
		#endregion

	


		/// <summary>
		/// Makes the native action, with the simplifier it uses (the default one when null).
		/// </summary>
		private unsafe void CommonConstructor(IXLAVIK.Inventor.Simplifier.SoSimplifier simplifier)
		{
			// GetUnmanagedHandle turns the managed simplifier into the native pointer given to
			// SoReorganizeAction_new, and the native object it returns becomes this wrapper's
			// handle.
			SetUnmanagedHandle(new System.IntPtr(global::Module1.SoReorganizeAction_new((global::SoSimplifier*)SoNetBase.GetUnmanagedHandle(simplifier).ToPointer())));
			// Keeps the simplifier wrapper reachable until SoReorganizeAction_new has returned, so
			// its native object is not reclaimed while the raw pointer is in use.
			global::System.GC.KeepAlive(simplifier);
		}
	}


}
