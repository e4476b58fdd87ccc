/*
 * Turns per-property override flags on or off in an SoState for a given SoNode, and reads them
 * back, by passing raw native pointers to functions on Module1. Each setter gets the unmanaged
 * handles of state and node through SoNetBase.GetUnmanagedHandle and sends the bool as 1 or 0. It
 * then calls GC.KeepAlive on both wrappers. Each getter takes only the state and turns the native
 * int into a bool by comparing it with zero. The static constructor sets classInitialized, runs
 * SoNetBase's type initializer and calls Module1.cggw. Every constructor and public method throws
 * unless classInitialized is already true.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SceneGraph;
using IXLAVIK.Inventor.EngineNodes;
using IXLAVIK.Inventor.Sensors;
using SbColor = IXLAVIK.Inventor.SbVec3f;
using SbColor4 = IXLAVIK.Inventor.SbVec4f;
using String = System.String;
using Int32 = System.Int32;
using Single = System.Single;
using Boolean = System.Boolean;
using Double = System.Double;
using UInt32 = System.UInt32;
using SoSFFloat = IXLAVIK.Inventor.Fields.SoSFFloat;
using SoSFString = IXLAVIK.Inventor.Fields.SoSFString;
using SoSFColor = IXLAVIK.Inventor.Fields.SoSFColor;
using SoSFInt32 = IXLAVIK.Inventor.Fields.SoSFInt32;
using SoSFUInt32 = IXLAVIK.Inventor.Fields.SoSFUInt32;
using SoSFVec4f = IXLAVIK.Inventor.Fields.SoSFVec4f;
using SoSFBool = IXLAVIK.Inventor.Fields.SoSFBool;
using SoSFVec3f = IXLAVIK.Inventor.Fields.SoSFVec3f;
using SoSFImage = IXLAVIK.Inventor.Fields.SoSFImage;
using SoVec3f = IXLAVIK.Inventor.SbVec3f;
using SoVec2f = IXLAVIK.Inventor.SbVec2f;
using SoVec2s = IXLAVIK.Inventor.SbVec2s;
using SoVec3s = IXLAVIK.Inventor.SbVec3s;
using SoVec4f = IXLAVIK.Inventor.SbVec4f;
using SoVec4s = IXLAVIK.Inventor.SbVec4s;
using SoBox3s = IXLAVIK.Inventor.SbBox3s;
using SoDouble = System.Double;
using SoFloat = System.Single;
using SoInt = System.Int32;
using SoBool = System.Boolean;
using SoUInt32 = System.UInt32;
using SoString = System.String;
namespace IXLAVIK.Inventor.Elements
{
	/// <summary>
	/// Machine generated representation of Coin3D/Open Inventor class SoOverrideElement
	/// </summary>
	public class SoOverrideElement : SoElement
	{
		//Private Static Attribute	
		private static bool classInitialized;
	
		//Static Constructor
		static SoOverrideElement()
		{
			// The flag is set before anything else so that NativeDerivedClassInit, called two
			// statements later, passes its own check. If this line moved after that call, type
			// initialization would throw, and a failed static constructor surfaces as
			// TypeInitializationException on every later use of the type.
			classInitialized = true;
			//Mandatory call to ensure that the base class is initialized.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Set Class information
			NativeDerivedClassInit();
		}
	
		//Native Static Constructor
		private static void NativeDerivedClassInit()
		{
			// Within this class the only caller is the static constructor, which has already set
			// the flag, so the throw is not reached on that path.
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			// Reached only from the static constructor, which the runtime runs at most once per
			// type in an application domain, so this native entry is called once per domain and
			// takes no arguments.
			Module1.cggw();
		}
	
		//Constructor to use when SoOverrideElement has already been instanciated in .NET land 
		//during the call to SoDecoratorObject::derivedClassObjectCreate 
		
		//We should instanciate managed fields only in this case
		//because in the common case fields are instanciated from the SoNodeBase::new_ method
		protected internal unsafe SoOverrideElement(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Deferred)
		{
			// The base part is built with ConstructorCommand.Deferred, and this constructor then
			// supplies the handle itself from obj.
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			// Casting obj to a native SoOverrideElement pointer and wrapping it in a new IntPtr
			// keeps the same address, so the wrapper is bound to exactly the native object that
			// was passed in.
			SetUnmanagedHandle(new System.IntPtr((global::SoOverrideElement*)obj.ToPointer()));		 
			// Managed fields are set up only after the handle is in place, so any field setup that
			// reaches the native object through this wrapper finds it already bound.
			InitializeManagedFields();
		}
		
		//Constructor to use when a non-inherited instance SoOverrideElement is called only from managed code
		protected internal SoOverrideElement(ConstructorCommand c) : base(c) 
		{			
			// Unlike the IntPtr overload, this constructor sets no unmanaged handle itself; c goes
			// to the base constructor unchanged.
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
		}

		public static unsafe void SetShapeHintsOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			// Throws a plain Exception if the flag is still false. Nothing in this class ever
			// resets classInitialized, so once the static constructor has run this check always
			// passes.
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			// Both handles are looked up before the native call. The call receives only raw
			// pointers, not the managed objects.
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// The ternary is the only bool conversion. For example, SetShapeHintsOverride(s, n,
			// true) passes 1 to Module1.dadu, and false passes 0.
			Module1.dadu((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			// GC.KeepAlive after the call keeps state and node reachable up to this point. Without
			// it, the JIT could treat them as dead once their handles were read, and they could be
			// collected while native code still holds the pointers.
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Pick style flag, routed to Module1.dads. The state handle is read before the node
		/// handle, and both KeepAlive calls come after the native call, as in every setter here.
		/// </summary>
		public static unsafe void SetPickStyleOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// The node pointer is passed alongside the state; the 0/1 int is the third argument in
			// every setter.
			Module1.dads((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		public static unsafe void SetPointSizeOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// The getter for this flag, GetPointSizeOverride, calls a different entry,
			// Module1.dacm.
			Module1.dadt((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Shininess flag; the native entry is Module1.dadv.
		/// </summary>
		public static unsafe void SetShininessOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// If the native call throws, the KeepAlive lines below are skipped. Even so, state and
			// node stay referenced by the running frame until the call unwinds.
			Module1.dadv((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Roughness flag, forwarded to Module1.dadx.
		/// </summary>
		public static unsafe void SetRoughnessOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetRoughnessOverride reads this flag through a separate entry, Module1.dacr.
			Module1.dadx((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Specular factor flag; the native entry is Module1.dadw.
		/// </summary>
		public static unsafe void SetSpecularFactorOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// The cast only changes the pointer's declared type, not its address, as in all the
			// setters.
			Module1.dadw((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Metallic flag, forwarded to Module1.dady.
		/// </summary>
		public static unsafe void SetMetallicOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// The getter counterpart, GetMetallicOverride, uses Module1.dacs.
			Module1.dady((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Font name flag, sent through Module1.dadm.
		/// </summary>
		public static unsafe void SetFontNameOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// false reaches the native side as 0, true as 1. No other value is ever passed.
			Module1.dadm((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Font size flag, sent through Module1.dadn.
		/// </summary>
		public static unsafe void SetFontSizeOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetFontSizeOverride reads back through Module1.dacg rather than this entry.
			Module1.dadn((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Font render style flag; the native entry is Module1.dado.
		/// </summary>
		public static unsafe void SetFontRenderStyleOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// The node handle is read even when @override is false, so a node is passed in both
			// cases.
			Module1.dado((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Light model flag, forwarded to Module1.dadp.
		/// </summary>
		public static unsafe void SetLightModelOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetLightModelOverride, the first getter in this class, reads through Module1.daci.
			Module1.dadp((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Material binding flag, forwarded to Module1.daep.
		/// </summary>
		public static unsafe void SetMaterialBindingOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// The getter counterpart calls Module1.dacl.
			Module1.daep((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Line width flag; the native entry is Module1.dadr.
		/// </summary>
		public static unsafe void SetLineWidthOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetLineWidthOverride reads through Module1.dack.
			Module1.dadr((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Line pattern flag, forwarded to Module1.dadq.
		/// </summary>
		public static unsafe void SetLinePatternOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetLinePatternOverride reads through Module1.dacj.
			Module1.dadq((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Specular color flag; the native entry is Module1.dadz.
		/// </summary>
		public static unsafe void SetSpecularColorOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// The getter counterpart calls Module1.dact.
			Module1.dadz((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Bounding box type flag, forwarded to Module1.daei.
		/// </summary>
		public static unsafe void SetBBoxTypeOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetBBoxTypeOverride reads through Module1.dadd.
			Module1.daei((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Depth buffer function flag; the native entry is Module1.daeh.
		/// </summary>
		public static unsafe void SetDepthBufferFunctionOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetDepthBufferFunctionOverride reads through Module1.dadc.
			Module1.daeh((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Depth buffer range flag, forwarded to Module1.daeg.
		/// </summary>
		public static unsafe void SetDepthBufferRangeOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetDepthBufferRangeOverride reads through Module1.dadb.
			Module1.daeg((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Rendering model flag; the native entry is Module1.daej.
		/// </summary>
		public static unsafe void SetRenderingModelOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// Same 1-or-0 encoding and KeepAlive order as the other setters.
			Module1.daej((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Environment flag, forwarded to Module1.daeb.
		/// </summary>
		public static unsafe void SetEnvironmentOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetEnvironmentOverride reads through Module1.dacw.
			Module1.daeb((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Transparency type flag; the native entry is Module1.daea.
		/// </summary>
		public static unsafe void SetTransparencyTypeOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetTransparencyTypeOverride reads through Module1.dacv.
			Module1.daea((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Transparency flag, forwarded to Module1.daeq.
		/// </summary>
		public static unsafe void SetTransparencyOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetTransparencyOverride reads through Module1.dacu.
			Module1.daeq((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Environment map flag; the native entry is Module1.daec.
		/// </summary>
		public static unsafe void SetEnvironmentMapOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetEnvironmentMapOverride, the last method in the class, reads through Module1.dacx.
			Module1.daec((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Full-scene antialiasing flag, forwarded to Module1.daef.
		/// </summary>
		public static unsafe void SetFullSceneAntialiasingOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetFullSceneAntialiasingOverride reads through Module1.dada.
			Module1.daef((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Pattern flag; the native entry is Module1.daee.
		/// </summary>
		public static unsafe void SetPatternOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetPatternOverride reads through Module1.dacz.
			Module1.daee((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Polygon offset flag, forwarded to Module1.daed.
		/// </summary>
		public static unsafe void SetPolygonOffsetOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetPolygonOffsetOverride reads through Module1.dacy.
			Module1.daed((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Emissive color flag; the native entry is Module1.dadl.
		/// </summary>
		public static unsafe void SetEmissiveColorOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// GetEmissiveColorOverride reads through Module1.dace.
			Module1.dadl((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Reads the light model override flag from state alone; no node is involved. The return
		/// attribute marshals the bool as a single byte for native callers. Every getter below
		/// follows this same shape.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetLightModelOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			// Any nonzero native result counts as true: 1 or 255 both give true, and only 0 gives
			// false.
			bool result = Module1.daci((global::SoState*)statePtr.ToPointer()) != 0;
			// The state wrapper is kept reachable until the native read has returned, as in the
			// setters.
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Line pattern flag, read through Module1.dacj.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetLinePatternOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			// Only the state pointer is passed, so this read cannot depend on which node set the
			// flag.
			bool result = Module1.dacj((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Font render style flag, read through Module1.dach.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetFontRenderStyleOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dach((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Font name flag, read through Module1.dacf.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetFontNameOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacf((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Font size flag, read through Module1.dacg.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetFontSizeOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacg((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Line width flag, read through Module1.dack.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetLineWidthOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dack((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Shape hints flag, read through Module1.daco. The setter uses Module1.dadu.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetShapeHintsOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.daco((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Shininess flag, read through Module1.dacp.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetShininessOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacp((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Pick style flag, read through Module1.dacn.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetPickStyleOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacn((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Material binding flag, read through Module1.dacl.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetMaterialBindingOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacl((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Point size flag, read through Module1.dacm.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetPointSizeOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacm((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Color index flag, read through Module1.dabx. SetColorIndexOverride further down writes
		/// through Module1.dadf.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetColorIndexOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dabx((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Complexity flag, read through Module1.daby.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetComplexityOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.daby((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Ambient color flag, read through Module1.dabw.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetAmbientColorOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dabw((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Marked obsolete with an empty message and hidden from editor completion, yet still
		/// public and callable. It is the only public method here that takes no state.
		/// </summary>
		[System.Obsolete("")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int GetClassStackIndex()
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			// Returns the Module1.daem result unchanged. No KeepAlive is needed because no managed
			// object is passed.
			return Module1.daem();
		}

		/// <summary>
		/// Complexity type flag, read through Module1.dabz.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetComplexityTypeOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dabz((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Draw style flag, read through Module1.dacd.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetDrawStyleOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacd((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Emissive color flag, read through Module1.dace.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetEmissiveColorOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dace((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Diffuse color flag, read through Module1.dacc.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetDiffuseColorOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacc((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Crease angle flag, read through Module1.daca.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetCreaseAngleOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.daca((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Neighbor tolerance flag, read through Module1.dacb.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetNeighborToleranceOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacb((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		public static unsafe void SetAmbientColorOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			// The state pointer is the first argument and the node pointer the second, in the same
			// order as every other setter.
			Module1.dade((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Color index setter; the native entry is Module1.dadf.
		/// </summary>
		public static unsafe void SetColorIndexOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			Module1.dadf((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Bounding box type flag, read through Module1.dadd.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetBBoxTypeOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dadd((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Depth buffer range flag, read through Module1.dadb.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetDepthBufferRangeOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dadb((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Depth buffer function flag, read through Module1.dadc.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetDepthBufferFunctionOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dadc((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Complexity setter, forwarded to Module1.dadg.
		/// </summary>
		public static unsafe void SetComplexityOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			Module1.dadg((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Diffuse color setter; the native entry is Module1.daeo.
		/// </summary>
		public static unsafe void SetDiffuseColorOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			Module1.daeo((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Draw style setter, forwarded to Module1.dadk.
		/// </summary>
		public static unsafe void SetDrawStyleOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			Module1.dadk((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Neighbor tolerance setter; the native entry is Module1.dadj.
		/// </summary>
		public static unsafe void SetNeighborToleranceOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			Module1.dadj((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Complexity type setter, forwarded to Module1.dadh.
		/// </summary>
		public static unsafe void SetComplexityTypeOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			Module1.dadh((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Crease angle setter; the native entry is Module1.dadi.
		/// </summary>
		public static unsafe void SetCreaseAngleOverride(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, [MarshalAs(UnmanagedType.U1)] bool @override)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			System.IntPtr nodePtr = SoNetBase.GetUnmanagedHandle(node);
			Module1.dadi((global::SoState*)statePtr.ToPointer(), (global::SoNode*)nodePtr.ToPointer(), @override ? 1 : 0);
			GC.KeepAlive(state);
			GC.KeepAlive(node);
		}

		/// <summary>
		/// Specular color flag, read through Module1.dact.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetSpecularColorOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dact((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Transparency flag, read through Module1.dacu.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetTransparencyOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacu((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Metallic flag, read through Module1.dacs.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetMetallicOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacs((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Specular factor flag, read through Module1.dacq.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetSpecularFactorOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacq((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Roughness flag, read through Module1.dacr.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetRoughnessOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacr((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Transparency type flag, read through Module1.dacv.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetTransparencyTypeOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacv((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Pattern flag, read through Module1.dacz.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetPatternOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacz((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Full-scene antialiasing flag, read through Module1.dada.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetFullSceneAntialiasingOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dada((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Polygon offset flag, read through Module1.dacy.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetPolygonOffsetOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacy((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Environment flag, read through Module1.dacw.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetEnvironmentOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			bool result = Module1.dacw((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}

		/// <summary>
		/// Environment map flag, read through Module1.dacx.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static unsafe bool GetEnvironmentMapOverride(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (classInitialized != true)
			    throw new Exception("Unexpected behavior of static constructors.");
			System.IntPtr statePtr = SoNetBase.GetUnmanagedHandle(state);
			// As in every getter, the int result is compared with zero before KeepAlive runs, so
			// the bool is fixed while state is still reachable.
			bool result = Module1.dacx((global::SoState*)statePtr.ToPointer()) != 0;
			GC.KeepAlive(state);
			return result;
		}
	}
}
