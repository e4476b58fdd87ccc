/*
 * Gives managed callers static access to a native font render style element: Get reads the value
 * from an SoState, GetDefault asks native code for its default, and two Set overloads write it
 * with or without an SoNode. Before any of these can run, the static constructor marks the class
 * initialized, ensures SoNetBase is initialized, and performs the native class init. RenderStyles
 * values are converted to and from the native enum purely by number.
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
    ///<para>Represents current font render style for shapes.</para>
    ///<para>See: <see cref="IXLAVIK.Inventor.Nodes.SoFontRenderStyle"/></para>
    ///</summary>

    public class SoFontRenderStyleElement : SoInt32Element
    {

		private static bool classInitialized;
		
		/// <summary>
		/// Runs once from the static constructor; the guard throws if it is reached before the flag
		/// is set.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::Module1.FontRenderStyleElement_ClassInit();
		}

		/// <summary>
		/// Adopts the native element pointer in obj as this wrapper's handle instead of letting the
		/// base construct a new native object.
		/// </summary>
		protected internal unsafe SoFontRenderStyleElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCppConstructor)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal4;
			global::SoFontRenderStyleElement* tmpFromObjVal4 = (global::SoFontRenderStyleElement*)obj.ToPointer();
			tmpVal4 = new IntPtr(tmpFromObjVal4);
			this.SetUnmanagedHandle(tmpVal4);
			InitializeManagedFields();
		}

		/// <summary>
		/// Forwards the construction command unchanged to the base; no handle is assigned here.
		/// </summary>
		protected internal SoFontRenderStyleElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		static SoFontRenderStyleElement()
		{
			// Must come first, because NativeDerivedClassInit below throws while the flag is
			// false.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
	    }
	  
		public static unsafe SoFontRenderStyleElement.RenderStyles Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal0;
			tmpVal0 = SoNetBase.GetUnmanagedHandle(state);
			global::SoFontRenderStyleElement.RenderStyle tmpVal = global::Module1.FontRenderStyleElement_get((global::SoState*)tmpVal0.ToPointer());
			System.GC.KeepAlive(state);
			// A native 3 is cast back to POLYGON_AND_OUTLINE; values outside 0 to 3 still cast
			// without error and come back unnamed.
			return (SoFontRenderStyleElement.RenderStyles)tmpVal;
		}

		public static SoFontRenderStyleElement.RenderStyles GetDefault()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return (SoFontRenderStyleElement.RenderStyles)global::Module1.FontRenderStyleElement_getDefault();
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoFontRenderStyleElement.RenderStyles style)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal2;
			tmpVal2 = SoNetBase.GetUnmanagedHandle(state);
			global::Module1.FontRenderStyleElement_set((global::SoState*)tmpVal2.ToPointer(), (global::SoFontRenderStyleElement.RenderStyle)style);
			System.GC.KeepAlive(state);
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, SoFontRenderStyleElement.RenderStyles style)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal3;
			IntPtr tmpVal4;
			tmpVal3 = SoNetBase.GetUnmanagedHandle(state);
			tmpVal4 = SoNetBase.GetUnmanagedHandle(node);
			// Passing the node's native pointer as well picks the native overload that takes
			// state, node and style.
			global::Module1.FontRenderStyleElement_set((global::SoState*)tmpVal3.ToPointer(), (global::SoNode*)tmpVal4.ToPointer(), (global::SoFontRenderStyleElement.RenderStyle)style);
			System.GC.KeepAlive(state);
			// Node and state wrappers both stay alive until after the native call, because the
			// collector does not track their raw pointers.
			System.GC.KeepAlive(node);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("")]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
			}
			return global::Module1.FontRenderStyleElement_getClassStackIndex();
		}

		/// <summary>
		/// Numbers here must match the native enum, since Get and Set convert by value only.
		/// </summary>
		public enum RenderStyles
		{

			POLYGON = 0
,
			TEXTURE = 1
,
			TEXTURE_DELAYED = 2
,
			POLYGON_AND_OUTLINE = 3
,
		}
    }
}
