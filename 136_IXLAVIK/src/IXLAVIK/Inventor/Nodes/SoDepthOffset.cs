/*
 * Wraps a native depth-offset node and adds a static entry point that passes a state object to
 * native code. The static constructor runs the SoNetBase initializer, raises a flag and registers
 * the class natively. The public constructor creates the native object by name, and the IntPtr
 * constructor stores its handle and wraps the on and offset fields. SetupGlobalParameters needs no
 * instance: it checks the same flag, turns the SoState wrapper into its native pointer, and keeps
 * the wrapper alive across the call.
 */
namespace IXLAVIK.Inventor.Nodes
	{
using System;
using System.ComponentModel;
using System.Security;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.DB;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Geo;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nascent;
using IXLAVIK.Inventor.Navigation;
using IXLAVIK.Inventor.NURBS;
using IXLAVIK.Inventor.Projectors;
using IXLAVIK.Inventor.Quantities;
using IXLAVIK.Inventor.TextX;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Windows;
#pragma warning disable SYSLIB1054
#nullable enable
//Start of Header Section
		/// <summary>
		/// Wraps a native depth-offset node with an on switch and a float offset, plus a static
		/// state setup entry point.
		/// </summary>
		public class SoDepthOffset : SoNode
		{
			/// <summary>
			/// Written only by the static constructor; the constructors and both static methods
			/// throw if it is still false.
			/// </summary>
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoSFBool m_on;

			private IXLAVIK.Inventor.Fields.SoSFFloat m_offset;

			public IXLAVIK.Inventor.Fields.SoSFFloat offset
				{
				get 
				{
				// Reads after disposal throw ObjectDisposedException; otherwise this returns the
				// stored wrapper.
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_offset;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFBool on
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_on;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoDepthOffset()
			{
				// Set before NativeDerivedClassInit so that method's own guard passes.
				classInitialized = true;
				//Ensure reference is created to the base class prior to calling any native methods.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

				NativeDerivedClassInit();
			}

			private static void NativeDerivedClassInit()
			{
				if(!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				IXLAVIK_Inventor_SoDepthOffset_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoDepthOffset_NativeDerivedClassInit();
			#endregion //p/invokes
			
			//constructor needed for managed ctor (which then calls derived class View.ctor())
			protected internal SoDepthOffset(SoNetBase.ConstructorCommand c) : base(c)
			{
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					fullConstruction = true;
				}
				finally
				{
					if(!fullConstruction)
					{
						Dispose(true);
					}
				}
			}
			
			// constructor required for class derived from SoNetBase to implicitly cast from an IntPtr to SoNetBase.
			protected unsafe internal SoDepthOffset(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				// Left false if any step below throws, which makes the finally block dispose the
				// half-built object.
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					// The handle is stored first because InitializeManagedFields reads it for both
					// field lookups.
					SetUnmanagedHandle(obj,true);
					InitializeManagedFields();
					fullConstruction = true;
				}
				finally
				{
					if(!fullConstruction)
					{
						Dispose(true);
					}
				}
			}

			/// <summary>
			/// Wraps the native fields named "on" and "offset" from this node's handle, then lets
			/// the base wrap the inherited ones.
			/// </summary>
			protected new unsafe void InitializeManagedFields()
			{
				m_on = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "on")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_offset = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offset")), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}

			/// <summary>
			/// Makes the native object by class name, then wraps it through the IntPtr constructor.
			/// </summary>
			public unsafe SoDepthOffset() : this(new IntPtr(global::Module1.NewNativeObject("SoDepthOffset")), SoNetBase.ConstructorCommand.CreateInstance) { }
			
			/// <summary>
			/// The Advanced setting hides this method from IDE completion by default. It is static
			/// and works without any instance.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Advanced)]
			public static unsafe void SetupGlobalParameters(IXLAVIK.Inventor.Misc.SoState? state)
			{
				// Touching a static member runs the static constructor first, so this check
				// normally passes even before any node exists.
				if(!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}

				// Takes the native pointer out of the wrapper. What happens for a null state is
				// decided inside SoNetBase.
				System.IntPtr stateUnmanagedHandle = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
				IXLAVIK_Inventor_SoDepthOffset_SetupGlobalParameters((global::SoState*)stateUnmanagedHandle.ToPointer());
				// Keeps the state wrapper reachable until the native call returns, so the garbage
				// collector cannot reclaim it, or run any finalizer, while native code still holds
				// its raw pointer.
				System.GC.KeepAlive(state);
			}

			#region p/invokes
			[DllImport ("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private unsafe static extern void IXLAVIK_Inventor_SoDepthOffset_SetupGlobalParameters(global::SoState* state);
			#endregion //p/invokes
		}
	}
//End of Cpp Section
#pragma warning restore SYSLIB1054
