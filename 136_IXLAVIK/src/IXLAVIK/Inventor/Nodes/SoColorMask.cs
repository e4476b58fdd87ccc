/*
 * Wraps a native color-mask node as a managed SoNode with boolean fields for red, green, blue and
 * alpha. The static constructor runs the SoNetBase type initializer, raises a flag and registers
 * the class natively through bsoaBridge.dll. The public constructor asks Module1 for a new native
 * object and passes its pointer to the IntPtr constructor. That constructor stores the handle and
 * wraps each named native field. If its body throws, the half-built object is disposed before the
 * exception escapes.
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
		public class SoColorMask : SoNode
		{
			private IXLAVIK.Inventor.Fields.SoSFBool m_alpha;
			/// <summary>
			/// Set true only inside the static constructor. NativeDerivedClassInit and both
			/// instance constructors throw if they still see false.
			/// </summary>
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoSFBool m_blue;

			private IXLAVIK.Inventor.Fields.SoSFBool m_red;

			private IXLAVIK.Inventor.Fields.SoSFBool m_green;

			public IXLAVIK.Inventor.Fields.SoSFBool red
				{
				get 
				{
				// Any read after disposal throws ObjectDisposedException. Before that, every call
				// returns the same wrapper object that InitializeManagedFields stored.
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_red;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFBool green
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_green;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFBool blue
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_blue;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFBool alpha
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_alpha;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoColorMask()
			{
				// The flag is raised before NativeDerivedClassInit runs, because that method
				// throws when it finds the flag still false.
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
				IXLAVIK_Inventor_SoColorMask_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoColorMask_NativeDerivedClassInit();
			#endregion //p/invokes
			
			// constructor required for class derived from SoNetBase to implicitly cast from an IntPtr to SoNetBase.
			protected unsafe internal SoColorMask(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				// Stays false until the last step of the try block, so the finally block can tell
				// a finished constructor from one that threw.
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					// The handle has to be stored first, because InitializeManagedFields reads
					// UnmanagedHandle to look up each native field.
					SetUnmanagedHandle(obj,true);
					// Runs the version declared below. It is marked new, so it hides the inherited
					// one rather than overriding it, and only a call made through this type
					// reaches it.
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
			/// Each wrapper is built from the pointer that SoFieldContainer_addField returns for
			/// this node's handle and the quoted name, so the string, not the property name, ties
			/// it to the native field. The base call comes last so inherited fields are wrapped
			/// too.
			/// </summary>
			protected new unsafe void InitializeManagedFields()
			{
				m_alpha = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "alpha")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_blue = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "blue")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_red = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "red")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_green = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "green")), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}

			/// <summary>
			/// Creates the native object by its class name first, then chains to the IntPtr
			/// constructor, which passes DONT_CONSTRUCT to the base rather than the CreateInstance
			/// given here.
			/// </summary>
			public unsafe SoColorMask() : this(new IntPtr(global::Module1.NewNativeObject("SoColorMask")), SoNetBase.ConstructorCommand.CreateInstance) { }
			
			//constructor needed for managed ctor (which then calls derived class View.ctor())
			protected internal SoColorMask(SoNetBase.ConstructorCommand c) : base(c)
			{
				// Forwards the command to the base unchanged and only checks the static flag. It
				// stores no handle and wraps no fields.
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
