/*
 * Wraps a native draw-style element so managed code can read and write it through static Get,
 * GetDefault and Set calls that forward to native Module1 functions. The static constructor flags
 * the class as ready, makes SoNetBase initialize first, then runs the native class init, and each
 * public member throws while that flag is false. Styles values cross the boundary by number
 * through plain casts.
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
    ///<para>Represents current draw style for shapes.</para>
    ///<para>See: <see cref="IXLAVIK.Inventor.Nodes.SoDrawStyle"/></para>
    ///</summary>

    public class SoDrawStyleElement : SoInt32Element
    {

		/// <summary>
		/// Set true as the first act of the static constructor and checked by every member before
		/// any native call.
		/// </summary>
		private static bool classInitialized;
		
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::Module1.DrawStyleElement_ClassInit();
		}

		/// <summary>
		/// Wraps an existing native element: the base is asked not to build a native object, and
		/// the pointer in obj becomes this wrapper's handle before managed fields are set up.
		/// </summary>
		protected internal unsafe SoDrawStyleElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCppConstructor)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal4;
			global::SoDrawStyleElement* tmpFromObjVal4 = (global::SoDrawStyleElement*)obj.ToPointer();
			tmpVal4 = new IntPtr(tmpFromObjVal4);
			this.SetUnmanagedHandle(tmpVal4);
			InitializeManagedFields();
		}

		protected internal SoDrawStyleElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		static SoDrawStyleElement()
		{
			classInitialized = true;
			// Forces SoNetBase's static constructor to finish before the native class init on the
			// next line, which needs the flag already true.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
	    }
	  
		public static unsafe SoDrawStyleElement.Styles Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal0;
			tmpVal0 = SoNetBase.GetUnmanagedHandle(state);
			global::SoDrawStyleElement.Style tmpVal = global::Module1.DrawStyleElement_get((global::SoState*)tmpVal0.ToPointer());
			// Keeps the SoState wrapper reachable until the native call returns, since only its
			// raw pointer is passed.
			System.GC.KeepAlive(state);
			// An enum cast does not check range, so a native value with no Styles member comes
			// back as an unnamed value.
			return (SoDrawStyleElement.Styles)tmpVal;
		}

		public static SoDrawStyleElement.Styles GetDefault()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return (SoDrawStyleElement.Styles)global::Module1.DrawStyleElement_getDefault();
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoDrawStyleElement.Styles style)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal2;
			tmpVal2 = SoNetBase.GetUnmanagedHandle(state);
			global::Module1.DrawStyleElement_set((global::SoState*)tmpVal2.ToPointer(), (global::SoDrawStyleElement.Style)style);
			System.GC.KeepAlive(state);
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, SoDrawStyleElement.Styles style)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal3;
			IntPtr tmpVal4;
			tmpVal3 = SoNetBase.GetUnmanagedHandle(state);
			tmpVal4 = SoNetBase.GetUnmanagedHandle(node);
			global::Module1.DrawStyleElement_set((global::SoState*)tmpVal3.ToPointer(), (global::SoNode*)tmpVal4.ToPointer(), (global::SoDrawStyleElement.Style)style);
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Hidden from editor completion and obsolete with an empty message, so calls still compile
		/// but with a warning.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("")]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
			}
			return global::Module1.DrawStyleElement_getClassStackIndex();
		}

		/// <summary>
		/// Values must equal the native ones because conversion is by number, for example INVISIBLE
		/// is sent as 3.
		/// </summary>
		public enum Styles
		{

			FILLED = 0
,
			LINES = 1
,
			POINTS = 2
,
			INVISIBLE = 3
,
			MARKERS = 4
,
		}
    }
}
