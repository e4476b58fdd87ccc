/*
 * Wraps a native pick style element so managed code can get its current value from an SoState, ask
 * native code for the default, or set it with or without an SoNode. Styles values SHAPE,
 * BOUNDING_BOX and UNPICKABLE travel to and from the native Style enum by number. Native class
 * init runs once from the static constructor, after the initialized flag is set and SoNetBase is
 * initialized.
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
    ///<para>Represents current pick style for shapes.</para>
    ///<para>See: <see cref="IXLAVIK.Inventor.Nodes.SoPickStyle"/></para>
    ///</summary>

    public class SoPickStyleElement : SoInt32Element
    {

		/// <summary>
		/// Every member checks this flag and throws while it is false.
		/// </summary>
		private static bool classInitialized;
		
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::Module1.PickStyleElement_ClassInit();
		}

		/// <summary>
		/// Attaches the wrapper to the native element at obj rather than creating one, and only
		/// then initializes managed fields.
		/// </summary>
		protected internal unsafe SoPickStyleElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCppConstructor)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal4;
			global::SoPickStyleElement* tmpFromObjVal4 = (global::SoPickStyleElement*)obj.ToPointer();
			tmpVal4 = new IntPtr(tmpFromObjVal4);
			this.SetUnmanagedHandle(tmpVal4);
			InitializeManagedFields();
		}

		protected internal SoPickStyleElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		static SoPickStyleElement()
		{
			// Has to come before NativeDerivedClassInit, whose guard reads it.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
	    }
	  
		public static unsafe SoPickStyleElement.Styles Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal0;
			tmpVal0 = SoNetBase.GetUnmanagedHandle(state);
			// The SoState is handed over as its raw native pointer.
			global::SoPickStyleElement.Style tmpVal = global::Module1.PickStyleElement_get((global::SoState*)tmpVal0.ToPointer());
			// Keeps the SoState wrapper alive through the native call, as the collector does not
			// follow the raw pointer.
			System.GC.KeepAlive(state);
			// The cast does not validate, so a native value of 5 would come back as an unnamed
			// Styles value.
			return (SoPickStyleElement.Styles)tmpVal;
		}

		public static SoPickStyleElement.Styles GetDefault()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return (SoPickStyleElement.Styles)global::Module1.PickStyleElement_getDefault();
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoPickStyleElement.Styles style)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal2;
			tmpVal2 = SoNetBase.GetUnmanagedHandle(state);
			// UNPICKABLE is sent as 2; conversion is by number only.
			global::Module1.PickStyleElement_set((global::SoState*)tmpVal2.ToPointer(), (global::SoPickStyleElement.Style)style);
			System.GC.KeepAlive(state);
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, SoPickStyleElement.Styles style)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal3;
			IntPtr tmpVal4;
			tmpVal3 = SoNetBase.GetUnmanagedHandle(state);
			tmpVal4 = SoNetBase.GetUnmanagedHandle(node);
			// Adds the node's native pointer and calls the native overload that takes state, node
			// and style.
			global::Module1.PickStyleElement_set((global::SoState*)tmpVal3.ToPointer(), (global::SoNode*)tmpVal4.ToPointer(), (global::SoPickStyleElement.Style)style);
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Hidden from editor completion and obsolete with an empty message, so callers get a
		/// warning.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("")]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
			}
			return global::Module1.PickStyleElement_getClassStackIndex();
		}

		public enum Styles
		{

			SHAPE = 0
,
			BOUNDING_BOX = 1
,
			UNPICKABLE = 2
,
		}
    }
}
