/*
 * Lets managed code read and write a native pick-method element holding one of the Methods values
 * AUTO, GPU or CPU. Static Get, GetDefault and Set wrappers forward to native Module1 functions,
 * casting Methods to and from the native Method enum by number. The static constructor prepares
 * the class in a fixed order, flag first, then SoNetBase, then native class init, and each public
 * member refuses to run before the flag is set.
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
    ///<para>Represents current SoRayPickAction SoPickMethodEnum::Method.</para>
    ///<para>See: <see cref="IXLAVIK.Inventor.Actions.SoRayPickAction"/>, <see cref="IXLAVIK.Inventor.Nodes.SoPickingSettings"/></para>
    ///</summary>

    public class SoPickMethodElement : SoInt32Element
    {

		/// <summary>
		/// False until the static constructor's first statement; each guard throws while it is
		/// false.
		/// </summary>
		private static bool classInitialized;
		
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::Module1.PickMethodElement_ClassInit();
		}

		/// <summary>
		/// Takes the native pointer obj as this wrapper's handle; the base gets NoCppConstructor so
		/// no new native element is built.
		/// </summary>
		protected internal unsafe SoPickMethodElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCppConstructor)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal4;
			global::SoPickMethodElement* tmpFromObjVal4 = (global::SoPickMethodElement*)obj.ToPointer();
			tmpVal4 = new IntPtr(tmpFromObjVal4);
			this.SetUnmanagedHandle(tmpVal4);
			InitializeManagedFields();
		}

		/// <summary>
		/// Passes the command to the base unchanged and sets no handle itself.
		/// </summary>
		protected internal SoPickMethodElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		static SoPickMethodElement()
		{
			classInitialized = true;
			// Ensures SoNetBase's static setup has completed before native class init runs.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
	    }
	  
		public static unsafe SoPickMethodElement.Methods Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal0;
			tmpVal0 = SoNetBase.GetUnmanagedHandle(state);
			global::SoPickMethodElement.Method tmpVal = global::Module1.PickMethodElement_get((global::SoState*)tmpVal0.ToPointer());
			System.GC.KeepAlive(state);
			// A native value of 1 becomes Methods.GPU; numbers outside 0 to 2 are returned
			// unchecked as unnamed values.
			return (SoPickMethodElement.Methods)tmpVal;
		}

		public static SoPickMethodElement.Methods GetDefault()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			// Returns the native default without touching any state.
			return (SoPickMethodElement.Methods)global::Module1.PickMethodElement_getDefault();
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoPickMethodElement.Methods method)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal2;
			tmpVal2 = SoNetBase.GetUnmanagedHandle(state);
			// Converts the Methods value by number, so CPU is sent as 2.
			global::Module1.PickMethodElement_set((global::SoState*)tmpVal2.ToPointer(), (global::SoPickMethodElement.Method)method);
			System.GC.KeepAlive(state);
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode node, SoPickMethodElement.Methods method)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal3;
			IntPtr tmpVal4;
			tmpVal3 = SoNetBase.GetUnmanagedHandle(state);
			tmpVal4 = SoNetBase.GetUnmanagedHandle(node);
			// The node pointer is passed alongside the state to the native overload that takes
			// both.
			global::Module1.PickMethodElement_set((global::SoState*)tmpVal3.ToPointer(), (global::SoNode*)tmpVal4.ToPointer(), (global::SoPickMethodElement.Method)method);
			System.GC.KeepAlive(state);
			System.GC.KeepAlive(node);
		}

		/// <summary>
		/// Hidden from editor completion and obsolete with an empty message, which gives callers a
		/// compile warning.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("")]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
			}
			return global::Module1.PickMethodElement_getClassStackIndex();
		}

		public enum Methods
		{

			AUTO = 0
,
			GPU = 1
,
			CPU = 2
,
		}
    }
}
