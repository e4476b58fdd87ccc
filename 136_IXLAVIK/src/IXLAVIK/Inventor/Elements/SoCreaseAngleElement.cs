/*
 * Exposes a native float state element to managed code, with every public member static and
 * forwarded to an entry point in the library named by SoNetBase.dllPath. Get and both Set
 * overloads turn the SoState wrapper, and in one overload an SoNode wrapper, into raw unmanaged
 * pointers. They make the native call, then hold the wrappers reachable until it returns. The
 * static constructor must run first: it marks the class initialized, forces SoNetBase's static
 * setup, then registers the class natively, and each member re-checks that flag before doing
 * anything.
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
#region Public Class SoCreaseAngleElement

{

    public class SoCreaseAngleElement : SoFloatElement
    {
        /// <summary>
        /// Default false and set only by the static constructor, so every member's check throws
        /// only if that constructor has not run for this type.
        /// </summary>
        private static bool classInitialized;
        /// <summary>
        /// Called from the static constructor after the flag is set; called before that, it would
        /// throw instead of reaching NativeClassInit.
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
        /// Wraps an existing unmanaged object: the base is built with ConstructorCommand.Inherit
        /// whatever c holds, and obj becomes this wrapper's handle.
        /// </summary>
        protected internal unsafe SoCreaseAngleElement(System.IntPtr obj, ConstructorCommand c) 
            : base(ConstructorCommand.Inherit)
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");


			unsafe
			{
                // The round trip through void* yields an IntPtr with the same address as obj.
                void* unmanagedHandle = obj.ToPointer();
                System.IntPtr unmanagedHandleIntPtr = new System.IntPtr((void*) unmanagedHandle);
				this.SetUnmanagedHandle(unmanagedHandleIntPtr);
			}

            // Managed fields are set up only after the unmanaged handle is attached.
            this.InitializeManagedFields();


        }
        /// <summary>
        /// Forwards c to the base unchanged and attaches no unmanaged handle.
        /// </summary>
        protected internal SoCreaseAngleElement(ConstructorCommand c)
            :base(c)
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }
        #endregion
        #region Protected Operators
        #endregion
        #region Public constructors, destructor

        static SoCreaseAngleElement()
        {
            SoCreaseAngleElement.classInitialized = true;
            // A static constructor otherwise runs only on first use of its type, so this forces
            // SoNetBase's setup before the native registration below.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoCreaseAngleElement.NativeDerivedClassInit();
        }
       
        #endregion
        #region Public Properties, Indexers

		#endregion
        #region Public methods, including Native and Virtual methods

		public static unsafe float Get(IXLAVIK.Inventor.Misc.SoState state)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
					float __result;
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

					__result = (float) NativeGet(__state.ToPointer());
					// Keeps state reachable until NativeGet has returned, so the collector cannot
					// reclaim the wrapper while its raw pointer is in use.
					GC.KeepAlive(state);
					return __result;
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe float NativeGet(void* state);
		/// <summary>
		/// Needs no SoState, so no handle is fetched and nothing has to be kept alive.
		/// </summary>
		public static float GetDefault()
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
				float  __result;

				__result = (float) NativeGetDefault();
				return __result;
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern float NativeGetDefault();
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, float angle)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

					NativeSet(__state.ToPointer(), angle);
					GC.KeepAlive(state);
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe void NativeSet(void* state, float angle);
		/// <summary>
		/// Same as the two-argument Set but also passes the node's unmanaged handle; both wrappers
		/// are kept alive until NativeSet returns.
		/// </summary>
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, IXLAVIK.Inventor.Nodes.SoNode name_10189, float angle)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
				    System.IntPtr __node = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_10189);

					NativeSet(__state.ToPointer(), __node.ToPointer(), angle);
					GC.KeepAlive(state);
					GC.KeepAlive(name_10189);
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe void NativeSet(void* state, void* node, float angle);
		/// <summary>
		/// Marked obsolete with an empty message and hidden from editors; after the usual flag
		/// check it returns the native index unchanged.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("")]
        public static int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            int __result = SoCreaseAngleElement.NativeGetClassStackIndex();
            return __result;

        }
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern int NativeGetClassStackIndex();
		#endregion

	}
}
#endregion
