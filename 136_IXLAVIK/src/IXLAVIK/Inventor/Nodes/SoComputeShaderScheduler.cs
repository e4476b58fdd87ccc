/*
 * Wraps a native compute-shader scheduling node as a managed SoNode exposing a work-group count, a
 * scheduling policy and a trigger field. The static constructor runs the SoNetBase initializer,
 * raises a flag that every constructor checks, and then makes the native class registration call.
 * The IntPtr constructor stores the given native handle and calls InitializeManagedFields; the
 * class declares none of its own, so that call binds to the inherited one. No public parameterless
 * constructor is declared, so instances come only through the two protected internal constructors.
 */
using System;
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
namespace IXLAVIK.Inventor.Nodes
	{
		public class SoComputeShaderScheduler : SoNode
		{
			/// <summary>
			/// Int-backed with EACH_FRAME as 0 and ON_TRIGGER as 1, so casting 1 to Policies gives
			/// ON_TRIGGER.
			/// </summary>
			public enum Policies : int
			{
				EACH_FRAME = 0,
				ON_TRIGGER = 1,
			}

			private IXLAVIK.Inventor.Fields.SoSFTrigger m_trigger;
			/// <summary>
			/// Private and static, so one flag serves all instances of this class only, and the
			/// static constructor is the only writer.
			/// </summary>
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoSFVec3i32 m_numWorkGroups;

			private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Nodes.SoComputeShaderScheduler.Policies> m_policy;

			public IXLAVIK.Inventor.Fields.SoSFVec3i32 numWorkGroups
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_numWorkGroups;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Nodes.SoComputeShaderScheduler.Policies> policy
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_policy;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFTrigger trigger
				{
				get 
				{
				// Reads after disposal throw ObjectDisposedException; otherwise the stored wrapper
				// is returned as is.
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_trigger;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoComputeShaderScheduler()
			{
				// Raised first so that NativeDerivedClassInit, called below, passes its own check
				// of this flag.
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
				IXLAVIK_Inventor_SoComputeShaderScheduler_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoComputeShaderScheduler_NativeDerivedClassInit();
			#endregion //p/invokes
			
			// constructor required for class derived from SoNetBase to implicitly cast from an IntPtr to SoNetBase.
			protected unsafe internal SoComputeShaderScheduler(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				// Tracks whether the body finished. Any throw before the last step leaves it
				// false, and the finally block then disposes the object.
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					SetUnmanagedHandle(obj,true);
					// Binds to the inherited InitializeManagedFields, since this class declares no
					// version that hides it.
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
			
			//constructor needed for managed ctor (which then calls derived class View.ctor())
			protected internal SoComputeShaderScheduler(SoNetBase.ConstructorCommand c) : base(c)
			{
				// Passes the command through to the base unchanged and only verifies the static
				// flag. No native handle is attached on this path.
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
			
		}
	}
//End of Cpp Section
#pragma warning restore SYSLIB1054
