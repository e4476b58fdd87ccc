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
    ///<para>Element with separate state for each eye, stereo viewing.</para>
    ///</summary>

    public class SoDrawBufferElement : SoInt32Element
    {

		/// <summary>
		/// Set to true as the first step of the static constructor; every member throws while it is
		/// still false, so any member that runs before that step fails loudly instead of calling
		/// into native code.
		/// </summary>
		private static bool classInitialized;
		
		/// <summary>
		/// Registers the native element class; it must run after the base wrapper's static
		/// constructor, which is forced just before this call.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			global::Module1.DrawBufferElement_ClassInit();
		}

		/// <summary>
		/// Wraps an existing native element: the base gets NoCppConstructor so no second native
		/// object is created, and this wrapper only adopts the pointer it is given.
		/// </summary>
		protected internal unsafe SoDrawBufferElement(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoCppConstructor)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal4;
			global::SoDrawBufferElement* tmpFromObjVal4 = (global::SoDrawBufferElement*)obj.ToPointer();
			tmpVal4 = new IntPtr(tmpFromObjVal4);
			this.SetUnmanagedHandle(tmpVal4);
			// Runs only after the handle is set, so field setup can reach the native object.
			InitializeManagedFields();
		}

		protected internal SoDrawBufferElement(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
		}

		/// <summary>
		/// Forwards to the inherited SetElt, which is not otherwise reachable from this assembly.
		/// </summary>
		internal void CallSetElt(SoDrawBufferElement.SoDrawBufferTypes type)
		{
			SetElt(type);
		}

		static SoDrawBufferElement()
		{
			classInitialized = true;
			// Forces SoNetBase's static constructor to run first, because the CLR does not order
			// static constructors between classes on its own.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
	    }
	  
		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("")]
		public static int GetClassStackIndex()
		{
			if (!classInitialized) {
					throw new Exception("Unexpected behavior of static constructors.");
			}
			return global::Module1.DrawBufferElement_getClassStackIndex();
		}

		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, SoDrawBufferElement.SoDrawBufferTypes type)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal0;
			tmpVal0 = SoNetBase.GetUnmanagedHandle(state);
			global::Module1.DrawBufferElement_set((global::SoState*)tmpVal0.ToPointer(), (global::SoDrawBufferElement.SoDrawBufferType)type);
			// Keeps the state wrapper alive until the native call returns, so the native state
			// cannot be freed while its raw pointer is still in use.
			System.GC.KeepAlive(state);
		}

		public static unsafe SoDrawBufferElement.SoDrawBufferTypes Get(IXLAVIK.Inventor.Misc.SoState state)
		{
			if (!classInitialized) {
				throw new Exception("Unexpected behavior of static constructors.");
			}
			IntPtr tmpVal1;
			tmpVal1 = SoNetBase.GetUnmanagedHandle(state);
			global::SoDrawBufferElement.SoDrawBufferType tmpVal = global::Module1.DrawBufferElement_get((global::SoState*)tmpVal1.ToPointer());
			System.GC.KeepAlive(state);
			// The managed value is a plain cast of the native value, so both enums must keep the
			// same numbers.
			return (SoDrawBufferElement.SoDrawBufferTypes)tmpVal;
		}

		/// <summary>
		/// Numbers must stay equal to the native enum, since values are cast in both directions
		/// without checking. FRONT, BACK, LEFT and RIGHT are listed as the same buffers as other
		/// members, yet each has its own number.
		/// </summary>
		public enum SoDrawBufferTypes
		{

			/// <summary>
			/// <para>Buffer for stereo left view.</para>
			/// </summary>
			FRONT_LEFT = 0
,
			/// <summary>
			/// <para>Buffer for stereo right view.</para>
			/// </summary>
			FRONT_RIGHT = 1
,
			/// <summary>
			/// <para>Buffer for stereo left view.</para>
			/// </summary>
			BACK_LEFT = 2
,
			/// <summary>
			/// <para>Buffer for stereo right view.</para>
			/// </summary>
			BACK_RIGHT = 3
,
			/// <summary>
			/// <para>Buffer for mono view (same as SoDrawBufferElement::FRONT_LEFT).</para>
			/// </summary>
			FRONT = 4
,
			/// <summary>
			/// <para>Buffer for mono view (same as SoDrawBufferElement::BACK_LEFT).</para>
			/// </summary>
			BACK = 5
,
			/// <summary>
			/// <para>Buffer for stereo left view. (same as SoDrawBufferElement::FRONT_LEFT).</para>
			/// </summary>
			LEFT = 6
,
			/// <summary>
			/// <para>Buffer for stereo right view. (same as SoDrawBufferElement::FRONT_RIGHT).</para>
			/// </summary>
			RIGHT = 7
,
			/// <summary>
			/// <para>Buffer for mono stereo view FRONT and BACK. Default value for stereo view.</para>
			/// </summary>
			FRONT_AND_BACK = 8
,
		}


        protected virtual unsafe void SetElt(SoDrawBufferTypes type)
        {
            global::Module1.SoDrawBufferElement_setElt((global::SoDrawBufferElement*)UnmanagedHandle.ToPointer(), (int)type);
            System.GC.KeepAlive(this);
        }
    }
}
