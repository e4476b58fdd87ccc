/*
 * Gives managed code static access to a native horizontal text alignment element: Get reads it
 * from an SoState, GetDefault returns the native default, and two Set overloads write it with or
 * without an SoNode. AlignmentHs values are cast by number to and from the native AlignmentH enum,
 * so their numbers, not their declared order, must match. The static constructor sets the
 * initialized flag, initializes SoNetBase and runs native class init, and each public member
 * throws until the flag is set.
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
    ///<para>Element to hold text alignment.</para>
    ///<para>See: <see cref="IXLAVIK.Inventor.Nodes.SoAnnotation"/>, <see cref="IXLAVIK.Inventor.Nodes.SoText3"/></para>
    ///</summary>

    public class SoTextAlignmentHElement : SoInt32Element
    {

		/// <summary>
		/// Checked by every member; true from the first line of the static constructor onward.
		/// </summary>
		private static bool classInitialized;
		
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::Module1.TextAlignmentHElement_ClassInit();
		}

		/// <summary>
		/// Wraps the existing native element at obj without constructing another, then initializes
		/// managed fields.
		/// </summary>
		protected internal unsafe SoTextAlignmentHElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCppConstructor)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal4;
			global::SoTextAlignmentHElement* tmpFromObjVal4 = (global::SoTextAlignmentHElement*)obj.ToPointer();
			tmpVal4 = new IntPtr(tmpFromObjVal4);
			this.SetUnmanagedHandle(tmpVal4);
			InitializeManagedFields();
		}

		protected internal SoTextAlignmentHElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		static SoTextAlignmentHElement()
		{
			// Must precede NativeDerivedClassInit, which throws while this is false.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
	    }
	  
		public static unsafe SoTextAlignmentHElement.AlignmentHs Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal0;
			tmpVal0 = SoNetBase.GetUnmanagedHandle(state);
			global::SoTextAlignmentHElement.AlignmentH tmpVal = global::Module1.TextAlignmentHElement_get((global::SoState*)tmpVal0.ToPointer());
			System.GC.KeepAlive(state);
			// A native 3 becomes CENTER even though CENTER is declared second, because the cast
			// goes by value.
			return (SoTextAlignmentHElement.AlignmentHs)tmpVal;
		}

		public static SoTextAlignmentHElement.AlignmentHs GetDefault()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			return (SoTextAlignmentHElement.AlignmentHs)global::Module1.TextAlignmentHElement_getDefault();
		}

		/// <summary>
		/// The parameter named style carries an AlignmentHs value; RIGHT, for example, is sent as
		/// 2.
		/// </summary>
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoTextAlignmentHElement.AlignmentHs style)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal2;
			tmpVal2 = SoNetBase.GetUnmanagedHandle(state);
			global::Module1.TextAlignmentHElement_set((global::SoState*)tmpVal2.ToPointer(), (global::SoTextAlignmentHElement.AlignmentH)style);
			System.GC.KeepAlive(state);
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, SoTextAlignmentHElement.AlignmentHs style)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal3;
			IntPtr tmpVal4;
			tmpVal3 = SoNetBase.GetUnmanagedHandle(state);
			tmpVal4 = SoNetBase.GetUnmanagedHandle(node);
			global::Module1.TextAlignmentHElement_set((global::SoState*)tmpVal3.ToPointer(), (global::SoNode*)tmpVal4.ToPointer(), (global::SoTextAlignmentHElement.AlignmentH)style);
			// Both wrappers are held alive until the native call returns, since only raw pointers
			// were passed.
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
			return global::Module1.TextAlignmentHElement_getClassStackIndex();
		}

		/// <summary>
		/// No member has the value 0, so a zero-initialized AlignmentHs field holds no named
		/// alignment until it is assigned.
		/// </summary>
		public enum AlignmentHs
		{

			LEFT = 1
,
			CENTER = 3
,
			RIGHT = 2
,
			INHERITED = 4
,
		}
    }
}
