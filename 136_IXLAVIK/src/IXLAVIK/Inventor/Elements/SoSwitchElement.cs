/*
 * Exposes a native switch element whose value is a plain int index, through static Get, GetDefault
 * and Set wrappers that forward to native Module1 functions. Each wrapper converts the SoState
 * and, in one Set, the SoNode to raw pointers and keeps the wrappers alive until the call returns.
 * The static constructor sets the initialized flag, initializes SoNetBase and runs native class
 * init, in that order.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Misc;

using IXLAVIK.Inventor.ColorAPI;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.EngineAPI;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Geometry;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SbLinear;

#endregion

namespace IXLAVIK.Inventor.Elements
{
    ///<summary>
    ///<para>Element for choosing child in SoSwitch node.</para>
    ///<para>See: <see cref="IXLAVIK.Inventor.Nodes.SoSwitch"/></para>
    ///</summary>

    public class SoSwitchElement : SoInt32Element
    {

		/// <summary>
		/// Guards every member; set once by the static constructor before native class init.
		/// </summary>
		private static bool classInitialized;
		
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::Module1.SwitchElement_ClassInit();
		}

		/// <summary>
		/// Reuses the native element at obj as this wrapper's handle; the base is told not to
		/// construct a native object.
		/// </summary>
		protected internal unsafe SoSwitchElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCppConstructor)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal4;
			global::SoSwitchElement* tmpFromObjVal4 = (global::SoSwitchElement*)obj.ToPointer();
			tmpVal4 = new IntPtr(tmpFromObjVal4);
			this.SetUnmanagedHandle(tmpVal4);
			InitializeManagedFields();
		}

		protected internal SoSwitchElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		static SoSwitchElement()
		{
			classInitialized = true;
			// Runs SoNetBase's static constructor now if it has not run, so native class init
			// cannot precede it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
	    }
	  
		/// <summary>
		/// Hidden from editor completion and marked obsolete with an empty message.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("")]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
			}
			return global::Module1.SwitchElement_getClassStackIndex();
		}

		public static unsafe int Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal0;
			tmpVal0 = SoNetBase.GetUnmanagedHandle(state);
			// The index is returned exactly as native code gives it, with no conversion or range
			// check here.
			int tmpVal = global::Module1.SwitchElement_get((global::SoState*)tmpVal0.ToPointer());
			System.GC.KeepAlive(state);
			return tmpVal;
		}

		/// <summary>
		/// Reads a native default only; no SoState is involved.
		/// </summary>
		public static int GetDefault()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return global::Module1.SwitchElement_getDefault();
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, int index)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal3;
			IntPtr tmpVal4;
			tmpVal3 = SoNetBase.GetUnmanagedHandle(state);
			tmpVal4 = SoNetBase.GetUnmanagedHandle(node);
			// index goes through unchanged, so any int, including a negative one, reaches native
			// code.
			global::Module1.SwitchElement_set((global::SoState*)tmpVal3.ToPointer(), (global::SoNode*)tmpVal4.ToPointer(), index);
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, int index)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal2;
			tmpVal2 = SoNetBase.GetUnmanagedHandle(state);
			// Same native set as above without a node pointer.
			global::Module1.SwitchElement_set((global::SoState*)tmpVal2.ToPointer(), index);
			System.GC.KeepAlive(state);
		}
    }
}
