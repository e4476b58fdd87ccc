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
		/// <summary>
		/// Wraps a native 3D coordinate node holding a multi-value point list; SoGeoCoordinate
		/// derives from it.
		/// </summary>
		public class SoCoordinate3 : SoNode
		{
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoMFVec3f m_point;

			public IXLAVIK.Inventor.Fields.SoMFVec3f point
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_point;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoCoordinate3()
			{
				// Set before the native init call so that call's guard passes.
				classInitialized = true;
				//Ensure reference is created to the base class prior to calling any native methods.
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

				// The explicit RunClassConstructor above guarantees the base class's static setup
				// precedes this native call.
				NativeDerivedClassInit();
			}

			private static void NativeDerivedClassInit()
			{
				if(!classInitialized)
				{
					throw new System.Exception("Unexpected behavior of static constructors.");
				}
				IXLAVIK_Inventor_SoCoordinate3_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoCoordinate3_NativeDerivedClassInit();
			#endregion //p/invokes
			
			// constructor required for class derived from SoNetBase to implicitly cast from an IntPtr to SoNetBase.
			protected unsafe internal SoCoordinate3(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				// Tracks success so the finally block disposes only when construction failed
				// part-way.
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					// Attaching the handle first lets InitializeManagedFields reach the native
					// fields.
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

			protected new unsafe void InitializeManagedFields()
			{
				m_point = new IXLAVIK.Inventor.Fields.SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}

			public unsafe SoCoordinate3() : this(new IntPtr(global::Module1.NewNativeObject("SoCoordinate3")), SoNetBase.ConstructorCommand.CreateInstance) { }
			
			//constructor needed for managed ctor (which then calls derived class View.ctor())
			protected internal SoCoordinate3(SoNetBase.ConstructorCommand c) : base(c)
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
			
		}
	}
//End of Cpp Section
namespace IXLAVIK.Inventor.Geo
	{
		/// <summary>
		/// Adds a geoSystem string list on top of the inherited point field.
		/// </summary>
		public class SoGeoCoordinate : IXLAVIK.Inventor.Nodes.SoCoordinate3
		{
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoMFString m_geoSystem;

			public IXLAVIK.Inventor.Fields.SoMFString geoSystem
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_geoSystem;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoGeoCoordinate()
			{
				// Set before the native init call; a derived class's static constructor does not
				// run the base's, so SoCoordinate3 is set up separately.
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
				// Registers this class natively; the guard above throws if reached outside the
				// static constructor path.
				IXLAVIK_Inventor_SoGeoCoordinate_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoGeoCoordinate_NativeDerivedClassInit();
			#endregion //p/invokes
			
			//constructor needed for managed ctor (which then calls derived class View.ctor())
			protected internal SoGeoCoordinate(SoNetBase.ConstructorCommand c) : base(c)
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
			protected unsafe internal SoGeoCoordinate(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				// Failure at any step disposes the wrapper in the finally block, so no half-built
				// object keeps the native handle.
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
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
			
		}
	}
//End of Cpp Section
namespace IXLAVIK.Inventor.Nodes
	{
		/// <summary>
		/// Wraps a native node holding four-component points, separate from SoCoordinate3.
		/// </summary>
		public class SoCoordinate4 : SoNode
		{
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoMFVec4f m_point;

			public IXLAVIK.Inventor.Fields.SoMFVec4f point
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_point;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoCoordinate4()
			{
				// Set first so the guard in NativeDerivedClassInit, reached below, does not throw.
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
				IXLAVIK_Inventor_SoCoordinate4_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoCoordinate4_NativeDerivedClassInit();
			#endregion //p/invokes
			
			// constructor required for class derived from SoNetBase to implicitly cast from an IntPtr to SoNetBase.
			protected unsafe internal SoCoordinate4(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					// The handle must be set before InitializeManagedFields binds the fields to
					// the native node.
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

			protected new unsafe void InitializeManagedFields()
			{
				m_point = new IXLAVIK.Inventor.Fields.SoMFVec4f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), SoNetBase.ConstructorCommand.CreateFromInstance);
				base.InitializeManagedFields();
			}
			
			//constructor needed for managed ctor (which then calls derived class View.ctor())
			protected internal SoCoordinate4(SoNetBase.ConstructorCommand c) : base(c)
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
			
		}
	}
//End of Cpp Section
#pragma warning restore SYSLIB1054
