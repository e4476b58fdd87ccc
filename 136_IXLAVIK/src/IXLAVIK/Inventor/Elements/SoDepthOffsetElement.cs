/*
 * Wraps a native float element whose value lives in an SoState and is reached only through static
 * members. Besides Get and three Set overloads, it also reads and writes a separate maximum offset
 * per state through SetMaxOffset and GetMaxOffset. Each of these members resolves the SoState, and
 * where given the SoNode, to an unmanaged pointer, calls the import from SoNetBase.dllPath, and
 * keeps the wrappers reachable until the import returns. Nothing works before the static
 * constructor has set the flag, run SoNetBase's static setup and registered the class natively.
 * Each member starts by checking that flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.GL;
namespace IXLAVIK.Inventor.Elements
#region Public Class SoDepthOffsetElement

{

    public class SoDepthOffsetElement : SoFloatElement
    {
        /// <summary>
        /// Remains false until the static constructor sets it; each member throws while it is
        /// false.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Reached only from the static constructor after the flag is true, so its check does not
        /// throw there.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            NativeClassInit();
        }
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern void NativeClassInit();
        #region Private, internal and protected methods
        

        /// <summary>
        /// Passes c to the base and does not attach an unmanaged handle.
        /// </summary>
        protected internal SoDepthOffsetElement(ConstructorCommand c)
            :base(c)
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }
        /// <summary>
        /// Adopts an existing native object; the base gets ConstructorCommand.Inherit and ignores
        /// c, then obj is stored as the handle.
        /// </summary>
        protected internal unsafe SoDepthOffsetElement(System.IntPtr obj, ConstructorCommand c) 
            : base(ConstructorCommand.Inherit)
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");


			unsafe
			{
                // The pointer round trip preserves the address held in obj.
                void* unmanagedHandle = obj.ToPointer();
                System.IntPtr unmanagedHandleIntPtr = new System.IntPtr((void*) unmanagedHandle);
				this.SetUnmanagedHandle(unmanagedHandleIntPtr);
			}

            // Called after the handle is attached, not before.
            this.InitializeManagedFields();


        }
        #endregion
        #region Protected Operators
        #endregion
        #region Public constructors, destructor

        static SoDepthOffsetElement()
        {
            SoDepthOffsetElement.classInitialized = true;
            // Forces SoNetBase's static constructor to run before the native class registration
            // that follows.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoDepthOffsetElement.NativeDerivedClassInit();
        }
        #endregion
        #region Public Properties, Indexers

		#endregion
        #region Public methods, including Native and Virtual methods

		/// <summary>
		/// Obsolete with an empty message and hidden from editors; returns whatever the native call
		/// reports.
		/// </summary>
		[Obsolete("")]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            int __result = SoDepthOffsetElement.NativeGetClassStackIndex();
            return __result;

        }
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern int NativeGetClassStackIndex();
		/// <summary>
		/// Returns the native value for the given state, cast to float, which leaves it unchanged.
		/// </summary>
		public static unsafe float Get(IXLAVIK.Inventor.Misc.SoState state)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
					float __result;
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

					__result = (float) NativeGet(__state.ToPointer());
					// Prevents the state wrapper from being collected while NativeGet still uses
					// its raw pointer.
					GC.KeepAlive(state);
					return __result;
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe float NativeGet(void* state);
		/// <summary>
		/// Writes the maximum offset for this state through its own import, separate from the Set
		/// overloads.
		/// </summary>
		public static unsafe void SetMaxOffset(IXLAVIK.Inventor.Misc.SoState state, float offset)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

					NativeSetMaxOffset(__state.ToPointer(), offset);
					GC.KeepAlive(state);
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe void NativeSetMaxOffset(void* state, float offset);
		/// <summary>
		/// Reads back the maximum offset through the state's handle and keeps the wrapper alive
		/// past the call.
		/// </summary>
		public static unsafe float GetMaxOffset(IXLAVIK.Inventor.Misc.SoState state)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
					float __result;
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

					__result = (float) NativeGetMaxOffset(__state.ToPointer());
					GC.KeepAlive(state);
					return __result;
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe float NativeGetMaxOffset(void* state);
		/// <summary>
		/// Passes name_10847, name_10848 and name_10849 through in that order with no checks or
		/// conversion.
		/// </summary>
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, float name_10847, float name_10848, float name_10849)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

					NativeSet(__state.ToPointer(), name_10847, name_10848, name_10849);
					GC.KeepAlive(state);
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe void NativeSet(void* state, float name_10847, float name_10848, float name_10849);
		/// <summary>
		/// Sends both the state and node handles; both wrappers are kept alive until the native
		/// call returns.
		/// </summary>
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode name_10844, float offset)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
				    System.IntPtr __node = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_10844);

					NativeSet(__state.ToPointer(), __node.ToPointer(), offset);
					GC.KeepAlive(state);
					GC.KeepAlive(name_10844);
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe void NativeSet(void* state, void* node, float offset);
		/// <summary>
		/// Single-value form with no node: only the state handle and offset cross to native code.
		/// </summary>
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, float offset)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

					NativeSet(__state.ToPointer(), offset);
					GC.KeepAlive(state);
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe void NativeSet(void* state, float offset);
		#endregion

	}
}
#endregion
