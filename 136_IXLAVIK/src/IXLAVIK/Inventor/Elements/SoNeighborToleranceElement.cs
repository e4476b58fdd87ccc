/*
 * Exposes a native float element through static members. The value can be read from an SoState,
 * and a process-wide default can be both read and replaced. Get and Set convert the SoState
 * wrapper to its unmanaged pointer, call the import in SoNetBase.dllPath, and keep the wrapper
 * alive until the call returns. GetDefault and SetDefault pass no pointers. The static constructor
 * sets the initialized flag, forces SoNetBase's static setup and registers the class natively;
 * every member throws if the flag is unset.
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
#region Public Class SoNeighborToleranceElement

{

    public class SoNeighborToleranceElement : SoFloatElement
    {
        /// <summary>
        /// Set only by the static constructor; a false value makes every member throw.
        /// </summary>
        private static bool classInitialized;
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
        /// Adopts an existing native object: the base gets ConstructorCommand.Inherit regardless of
        /// c, obj becomes the handle, then managed fields are initialized.
        /// </summary>
        protected internal unsafe SoNeighborToleranceElement(System.IntPtr obj, ConstructorCommand c) 
            : base(ConstructorCommand.Inherit)
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");


			unsafe
			{
                void* unmanagedHandle = obj.ToPointer();
                System.IntPtr unmanagedHandleIntPtr = new System.IntPtr((void*) unmanagedHandle);
				this.SetUnmanagedHandle(unmanagedHandleIntPtr);
			}

            this.InitializeManagedFields();


        }
        /// <summary>
        /// Forwards c to the base and attaches no unmanaged handle.
        /// </summary>
        protected internal SoNeighborToleranceElement(ConstructorCommand c)
            :base(c)
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
        }
        #endregion
        #region Protected Operators
        #endregion
        #region Public constructors, destructor

        /// <summary>
        /// The flag must be set before NativeDerivedClassInit, whose own check would otherwise
        /// throw.
        /// </summary>
        static SoNeighborToleranceElement()
        {
            SoNeighborToleranceElement.classInitialized = true;
            // Forces SoNetBase's static constructor to run ahead of the native class registration.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoNeighborToleranceElement.NativeDerivedClassInit();
        }
        #endregion
        #region Public Properties, Indexers

		#endregion
        #region Public methods, including Native and Virtual methods

		/// <summary>
		/// Returns the native default without any state, so no handle is involved.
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
		/// <summary>
		/// Writes the default through NativeSetDefault with no state; there is no wrapper to keep
		/// alive here.
		/// </summary>
		public static void SetDefault(float tolerance)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
				NativeSetDefault(tolerance);
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern void NativeSetDefault(float tolerance);
		/// <summary>
		/// Resolves the state's handle and returns the native float, which the cast leaves
		/// unchanged.
		/// </summary>
		public static unsafe float Get(IXLAVIK.Inventor.Misc.SoState state)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
					float __result;
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

					__result = (float) NativeGet(__state.ToPointer());
					// Keeps the state wrapper reachable until NativeGet has finished with its
					// pointer.
					GC.KeepAlive(state);
					return __result;
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe float NativeGet(void* state);
		/// <summary>
		/// Obsolete with an empty message and hidden from editors; returns the native index
		/// unchanged.
		/// </summary>
		[Obsolete("")]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            int __result = SoNeighborToleranceElement.NativeGetClassStackIndex();
            return __result;

        }
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern int NativeGetClassStackIndex();
		/// <summary>
		/// Passes tolerance unchanged with the state's handle, for example 0.01f as 0.01f, and
		/// keeps the wrapper alive past the call.
		/// </summary>
		public static unsafe void Set(IXLAVIK.Inventor.Misc.SoState state, float tolerance)
		{
            if(!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
			{
				    System.IntPtr __state = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);

					NativeSet(__state.ToPointer(), tolerance);
					GC.KeepAlive(state);
			}
		}
        [System.Runtime.InteropServices.DllImport(IXLAVIK.Inventor.SoNetBase.dllPath)]
        static extern unsafe void NativeSet(void* state, float tolerance);
		#endregion

	}
}
#endregion
