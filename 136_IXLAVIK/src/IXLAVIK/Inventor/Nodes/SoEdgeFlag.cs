/*
 * Wraps a native edge-flag node as a managed SoNode exposing two integer-list fields, edgeMarked
 * and edgeUnmarked. The static constructor runs the SoNetBase initializer and the native class
 * registration, raising a flag that both constructors check. The IntPtr constructor stores the
 * given handle and calls the inherited InitializeManagedFields, since this class declares none of
 * its own. The command constructor only forwards to the base.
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
		public class SoEdgeFlag : SoNode
		{
			/// <summary>
			/// Shared by every instance of this class and set only in the static constructor.
			/// </summary>
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoMFInt32 m_edgeUnmarked;

			private IXLAVIK.Inventor.Fields.SoMFInt32 m_edgeMarked;

			public IXLAVIK.Inventor.Fields.SoMFInt32 edgeMarked
				{
				get 
				{
				// Throws ObjectDisposedException after disposal; otherwise returns the stored list
				// wrapper.
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_edgeMarked;
				}
				}

			public IXLAVIK.Inventor.Fields.SoMFInt32 edgeUnmarked
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_edgeUnmarked;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoEdgeFlag()
			{
				// Raised ahead of NativeDerivedClassInit, which refuses to run while the flag is
				// false.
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
				IXLAVIK_Inventor_SoEdgeFlag_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoEdgeFlag_NativeDerivedClassInit();
			#endregion //p/invokes
			
			// constructor required for class derived from SoNetBase to implicitly cast from an IntPtr to SoNetBase.
			protected unsafe internal SoEdgeFlag(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				// Stays false if the flag check or the handle setup throws, so the finally block
				// disposes the object.
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					SetUnmanagedHandle(obj,true);
					// No InitializeManagedFields is declared in this class, so this call goes to
					// the inherited one.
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
			protected internal SoEdgeFlag(SoNetBase.ConstructorCommand c) : base(c)
			{
				// Passes the command to the base unchanged and only checks the static flag.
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
