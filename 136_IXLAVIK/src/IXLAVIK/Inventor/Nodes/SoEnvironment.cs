/*
 * Wraps two native nodes as managed SoNodes. The first carries ambient lighting, light
 * attenuation, ambient occlusion and fog settings. The second carries six images named for the
 * positive and negative axes, a list of file paths and an intensity. For each class, a static
 * constructor runs the SoNetBase initializer, raises a per-class flag and registers the class
 * natively. Each constructor throws if that flag is unset and disposes the object if its body
 * throws. SoEnvironmentMap's IntPtr constructor wraps its eight native fields by name through its
 * own InitializeManagedFields, while SoEnvironment declares none and reaches the inherited one.
 * Neither class declares a public parameterless constructor.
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
		public class SoEnvironment : SoNode
		{
			/// <summary>
			/// Int-backed with values 0 to 3 in declaration order, so casting 2 to FogTypes gives
			/// FOG and NONE is 0.
			/// </summary>
			public enum FogTypes : int
			{
				NONE = 0,
				HAZE = 1,
				FOG = 2,
				SMOKE = 3,
			}

			private IXLAVIK.Inventor.Fields.SoSFColor m_fogColor;

			private IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Nodes.SoEnvironment.FogTypes> m_fogType;

			private IXLAVIK.Inventor.Fields.SoSFFloat m_fogStart;
			/// <summary>
			/// Written only by SoEnvironment's static constructor and checked by its constructors
			/// and NativeDerivedClassInit.
			/// </summary>
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoSFFloat m_fogVisibility;

			private IXLAVIK.Inventor.Fields.SoSFFloat m_ambientOcclusionRadius;

			private IXLAVIK.Inventor.Fields.SoSFColor m_ambientColor;

			private IXLAVIK.Inventor.Fields.SoSFFloat m_ambientIntensity;

			private IXLAVIK.Inventor.Fields.SoSFVec3f m_attenuation;

			private IXLAVIK.Inventor.Fields.SoSFFloat m_ambientOcclusionIntensity;

			private IXLAVIK.Inventor.Fields.SoSFBool m_ambientOcclusion;

			public IXLAVIK.Inventor.Fields.SoSFFloat ambientIntensity
				{
				get 
				{
				// Throws ObjectDisposedException after disposal; otherwise it returns the stored
				// wrapper.
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_ambientIntensity;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFColor ambientColor
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_ambientColor;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFVec3f attenuation
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_attenuation;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFBool ambientOcclusion
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_ambientOcclusion;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFFloat ambientOcclusionIntensity
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_ambientOcclusionIntensity;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFFloat ambientOcclusionRadius
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_ambientOcclusionRadius;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFEnum<IXLAVIK.Inventor.Nodes.SoEnvironment.FogTypes> fogType
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_fogType;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFColor fogColor
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_fogColor;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFFloat fogStart
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_fogStart;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFFloat fogVisibility
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_fogVisibility;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoEnvironment()
			{
				// Set before NativeDerivedClassInit runs so that its guard does not throw.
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
				// Calls into bsoaBridge.dll only after the flag check above has passed.
				IXLAVIK_Inventor_SoEnvironment_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoEnvironment_NativeDerivedClassInit();
			#endregion //p/invokes
			
			//constructor needed for managed ctor (which then calls derived class View.ctor())
			protected internal SoEnvironment(SoNetBase.ConstructorCommand c) : base(c)
			{
				// Forwards the command to the base and verifies the flag. It attaches no handle.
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
			protected unsafe internal SoEnvironment(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				// Remains false if anything below throws, so the finally block disposes the partly
				// built object.
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					// Stored before field setup, since any field lookup reads UnmanagedHandle.
					SetUnmanagedHandle(obj,true);
					// SoEnvironment declares no InitializeManagedFields, so this binds to the
					// inherited version.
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
		/// Declares its own InitializeManagedFields, which assigns every field listed below.
		/// Without a public parameterless constructor, an instance comes only through the protected
		/// internal constructors.
		/// </summary>
		public class SoEnvironmentMap : SoNode
		{
			private IXLAVIK.Inventor.Fields.SoSFImage m_imageNegZ;

			private IXLAVIK.Inventor.Fields.SoSFImage m_imageNegY;
			/// <summary>
			/// Each class keeps its own private static flag, so SoEnvironmentMap's constructors
			/// depend only on its own static constructor, not on SoEnvironment's.
			/// </summary>
			private static bool classInitialized = false;

			private IXLAVIK.Inventor.Fields.SoSFFloat m_intensity;

			private IXLAVIK.Inventor.Fields.SoSFImage m_imageNegX;

			private IXLAVIK.Inventor.Fields.SoSFImage m_imagePosX;

			/// <summary>
			/// The only multi-valued field here; the rest are single images plus one float.
			/// </summary>
			private IXLAVIK.Inventor.Fields.SoMFFilePathString m_filenames;

			private IXLAVIK.Inventor.Fields.SoSFImage m_imagePosZ;

			private IXLAVIK.Inventor.Fields.SoSFImage m_imagePosY;

			public IXLAVIK.Inventor.Fields.SoMFFilePathString filenames
				{
				get 
				{
				// Reads after disposal throw ObjectDisposedException; otherwise the stored wrapper
				// is returned.
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_filenames;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFImage imagePosX
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_imagePosX;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFImage imagePosY
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_imagePosY;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFImage imagePosZ
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_imagePosZ;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFImage imageNegX
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_imageNegX;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFImage imageNegY
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_imageNegY;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFImage imageNegZ
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_imageNegZ;
				}
				}

			public IXLAVIK.Inventor.Fields.SoSFFloat intensity
				{
				get 
				{
				if(this.HasDispose) {throw new ObjectDisposedException("Object already disposed."); }
				return m_intensity;
				}
				}

			//static constructor that calls the p/invoke method (NativeDerivedClassInit).
			static SoEnvironmentMap()
			{
				// Raised before NativeDerivedClassInit so that method's own check passes.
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
				// The native registration runs once per class, from the static constructor.
				IXLAVIK_Inventor_SoEnvironmentMap_NativeDerivedClassInit();
			}

			#region p/invokes
			[DllImport("bsoaBridge.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
			private static extern void IXLAVIK_Inventor_SoEnvironmentMap_NativeDerivedClassInit();
			#endregion //p/invokes
			
			// constructor required for class derived from SoNetBase to implicitly cast from an IntPtr to SoNetBase.
			protected unsafe internal SoEnvironmentMap(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DONT_CONSTRUCT)
			{
				// Left false if the flag check, the handle setup or any field lookup throws, which
				// triggers disposal in the finally block.
				bool fullConstruction = false;
				try
				{
					if(!classInitialized)
					{
						throw new System.Exception("Unexpected behavior of static constructors.");
					}
					// Must precede InitializeManagedFields, which uses the handle for all eight
					// lookups.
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
			/// Marked new, so it hides the inherited method and runs here only because the IntPtr
			/// constructor calls it directly. Each wrapper comes from the pointer that
			/// SoFieldContainer_addField returns for the quoted name.
			/// </summary>
			protected new unsafe void InitializeManagedFields()
			{
				m_imageNegZ = new IXLAVIK.Inventor.Fields.SoSFImage(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imageNegZ")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_imageNegY = new IXLAVIK.Inventor.Fields.SoSFImage(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imageNegY")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_intensity = new IXLAVIK.Inventor.Fields.SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "intensity")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_imageNegX = new IXLAVIK.Inventor.Fields.SoSFImage(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imageNegX")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_imagePosX = new IXLAVIK.Inventor.Fields.SoSFImage(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imagePosX")), SoNetBase.ConstructorCommand.CreateFromInstance);
				// Looked up by the name "filenames" and wrapped as a list of file-path strings
				// rather than a single image.
				m_filenames = new IXLAVIK.Inventor.Fields.SoMFFilePathString(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "filenames")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_imagePosZ = new IXLAVIK.Inventor.Fields.SoSFImage(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imagePosZ")), SoNetBase.ConstructorCommand.CreateFromInstance);
				m_imagePosY = new IXLAVIK.Inventor.Fields.SoSFImage(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "imagePosY")), SoNetBase.ConstructorCommand.CreateFromInstance);
				// Runs after all eight wrappers exist so the inherited fields are wrapped as well.
				base.InitializeManagedFields();
			}
			
			//constructor needed for managed ctor (which then calls derived class View.ctor())
			protected internal SoEnvironmentMap(SoNetBase.ConstructorCommand c) : base(c)
			{
				// Forwards the command to the base and only checks the static flag. No fields are
				// wrapped on this path.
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
						// The exception that cleared the flag still propagates after the object is
						// handed to Dispose(true).
						Dispose(true);
					}
				}
			}
			
		}
	}
//End of Cpp Section
#pragma warning restore SYSLIB1054
