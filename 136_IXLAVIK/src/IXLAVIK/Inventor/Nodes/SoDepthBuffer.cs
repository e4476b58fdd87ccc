/*
 * Wraps a native depth-buffer node as a managed SoNode with fields for testing, writing, the
 * comparison function, a two-component range and a clear flag. The static constructor runs the
 * SoNetBase initializer, sets the flag that the constructors check, and registers the class
 * natively. The public constructor creates the native object by name and hands the pointer to the
 * IntPtr constructor, which stores the handle and then wraps each named native field. The command
 * constructor only forwards to the base, and a throw in either constructor disposes the partly
 * built object.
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
		public class SoDepthBuffer : SoNode
		{
			/// <summary>
			/// The int values are explicit and not in declaration order; for example,
			/// (DepthWriteFunctions)5 is EQUAL even though EQUAL is the third member listed.
			/// Reordering the members changes nothing, but editing a number changes which member
			/// that int means.
			/// </summary>
			public enum DepthWriteFunctions : int
			{
				NEVER = 0,
				LESS = 1,
				EQUAL = 5,
				LEQUAL = 2,
				GREATER = 3,
				NOTEQUAL = 6,
				GEQUAL = 4,
				ALWAYS = 7,
			}

			private IXLAVIK.Inventor.Fields.SoSFVec2f m_range;

			private IXLAVIK.Inventor.Fields.SoSFBool m_clearBuffer;
			/// <summary>
			/// One flag for the whole class, written only by the static constructor and read by
			/// both constructors and NativeDerivedClassInit.
			/// </summary>
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoSFBool m_test;

			private IXLAVIK.Inventor.Fields.SoSFBool m_write;

			private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Nodes.SoDepthBuffer.DepthWriteFunctions> m_function;

			public IXLAVIK.Inventor.Fields.SoSFBool test
				{
				get 
				{
				// Throws ObjectDisposedException once HasDispose is set; until then it returns the
				// wrapper that InitializeManagedFields stored.
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_test;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFBool write
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_write;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Nodes.SoDepthBuffer.DepthWriteFunctions> function
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_function;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFVec2f range
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_range;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFBool clearBuffer
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_clearBuffer;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoDepthBuffer()
			{
				// Raised before NativeDerivedClassInit is called, since that method throws if the
				// flag is still false.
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
				IXLAVIK_Inventor_SoDepthBuffer_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoDepthBuffer_NativeDerivedClassInit();
			#endregion //p/invokes
			
			//constructor needed for managed ctor (which then calls derived class View.ctor())
			protected internal SoDepthBuffer(SoNetBase.ConstructorCommand c) : base(c)
			{
				// Forwards the command to the base and only confirms the static flag. No handle is
				// set and no field is wrapped here.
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
			protected unsafe internal SoDepthBuffer(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				// Remains false unless every step below succeeds; the finally block uses it to
				// dispose an object whose construction threw.
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					// Must come before InitializeManagedFields, which reads UnmanagedHandle for
					// every field lookup.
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
			/// Hides the inherited method with new, so it runs only because the IntPtr constructor
			/// calls it directly. All five wrappers are created before the base call wraps the
			/// inherited fields.
			/// </summary>
			protected new unsafe void InitializeManagedFields()
			{
				m_range = new IXLAVIK.Inventor.Fields.SoSFVec2f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "range")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_clearBuffer = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "clearBuffer")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_test = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "test")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_write = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "write")), SoNetBase.ConstructorCommand.CreateFromInstance);
				// Looked up by the string "function", and typed through the generic enum wrapper
				// with DepthWriteFunctions as its argument.
				m_function = new IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Nodes.SoDepthBuffer.DepthWriteFunctions>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "function")), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}

			/// <summary>
			/// Creates the native object by class name, then reuses the IntPtr constructor so the
			/// handle and field setup happen in one place.
			/// </summary>
			public unsafe SoDepthBuffer() : this(new IntPtr(global::Module1.NewNativeObject("SoDepthBuffer")), SoNetBase.ConstructorCommand.CreateInstance) { }
			
		}
	}
//End of Cpp Section
#pragma warning restore SYSLIB1054
