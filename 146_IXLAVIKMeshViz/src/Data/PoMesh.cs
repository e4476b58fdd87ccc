/*
 * Wraps a native MeshViz mesh node. It exposes the node's coloring and index fields as managed
 * wrappers and forwards the mesh, data-mapping and isovalue-list getters and setters to the native
 * object. Each setter frees the GCHandle left by the previous call, passes the new object's native
 * handle on, and then holds the managed argument with a normal GCHandle so it stays reachable
 * while this node refers to it. DisposeInternal frees those four handles before the base dispose
 * runs. The getters turn a native pointer back into a managed object and map a null pointer to
 * null.
 */
namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Projectors;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Containers;
using IXLAVIK.Inventor.VRMLnodes;
using IXLAVIK.MeshViz.Graph;


	public unsafe partial class PoMesh : Po3DdataMaster
	{
		/// <summary>
		/// The seven field wrappers stay null until InitializeManagedFields runs from the pointer
		/// constructor of this class or of a subclass.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_valuesIndex;
		
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_valuesIndexForCellFilter;
		
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_vecsIndex;
		
		/// <summary>
		/// Typed by ColoringTypes, which is declared at the end of this class.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<PoMesh.ColoringTypes> m_coloringType;
		
		private IXLAVIK.Inventor.Fields.SoSFNode m_moduleDataMapping;
		
		private IXLAVIK.Inventor.Fields.SoSFBool m_smoothTextureContouring;
		
		private IXLAVIK.Inventor.Fields.SoSFFloat m_creaseAngle;		
		
		/// <summary>
		/// Normal GCHandle on the last non-null PbMesh passed to SetMesh. It is unallocated when no
		/// mesh was set, after SetMesh(null), and after DisposeInternal.
		/// </summary>
		private GCHandle m_setMesh_mesh_StrongReference;		
		
		/// <summary>
		/// Every property below throws ObjectDisposedException once HasDispose is set, instead of
		/// returning its wrapper.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFInt32 valuesIndex
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_valuesIndex; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFInt32 valuesIndexForCellFilter
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_valuesIndexForCellFilter; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFInt32 vecsIndex
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_vecsIndex; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFEnum<PoMesh.ColoringTypes> coloringType
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_coloringType; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFNode moduleDataMapping
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_moduleDataMapping; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFBool smoothTextureContouring
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_smoothTextureContouring; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat creaseAngle
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_creaseAngle; 
			}
		}

		/// <summary>
		/// Hidden from IntelliSense. It throws when managed disposal is requested while
		/// IsDisposable is false. Otherwise it frees every strong reference the setters took, but
		/// only while HasDispose is still false, and then always ends in the base dispose.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)] 
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Only the managed path checks IsDisposable; with disposingManaged false the check is
			// skipped.
			if(disposingManaged && IsDisposable == false)
				throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");

			// Guarding on HasDispose keeps a repeated dispose from freeing the handles again. Each
			// handle is also tested with IsAllocated, because a setter may never have been called
			// or may have been given null, and GCHandle.Free throws on an unallocated handle.
			if(HasDispose == false)
			{
				if(m_setMesh_mesh_StrongReference.IsAllocated)
				{
					m_setMesh_mesh_StrongReference.Free();

				}
				if(m_setDataMapping_data_mapping_StrongReference.IsAllocated)
				{
					m_setDataMapping_data_mapping_StrongReference.Free();
				}
				if(m_setModuleDataMapping_mod_data_mapping_StrongReference.IsAllocated)
				{
					m_setModuleDataMapping_mod_data_mapping_StrongReference.Free();
				}
				if(m_setIsovaluesList_isovalues_list_StrongReference.IsAllocated)
				{
					m_setIsovaluesList_isovalues_list_StrongReference.Free();
				}
			}

			// The base dispose runs last, after this class's handles are released, whether or not
			// HasDispose was already set.
			base.DisposeInternal(disposingManaged);
		}

		/// <summary>
		/// These follow the same scheme as m_setMesh_mesh_StrongReference, for SetDataMapping,
		/// SetIsovaluesList and SetModuleDataMapping respectively.
		/// </summary>
		private GCHandle m_setDataMapping_data_mapping_StrongReference;
		
		private GCHandle m_setIsovaluesList_isovalues_list_StrongReference;
		
		private GCHandle m_setModuleDataMapping_mod_data_mapping_StrongReference;
		
		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoMesh(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoMesh(nint obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
			base(ConstructorCommand.NO_CONSTRUCTOR)
		{
			// If any step below throws, the finally block disposes the partly built object.
			bool constructorWellCompleted = false;

			try
			{
				IntPtr unmanagedHandle;
				unsafe
				{
					// The cast only reinterprets obj; the resulting handle has the same address.
					global::PoMesh* native = (global::PoMesh*)((System.IntPtr)obj).ToPointer();
					unmanagedHandle = new System.IntPtr(native);
				}

				// This must precede InitializeManagedFields, which reads UnmanagedHandle for every
				// field lookup.
				SetUnmanagedHandle(unmanagedHandle, true);

				CandidateForStrongReference = true;

				// Resolves to PoMesh.InitializeManagedFields, which chains upward through base
				// calls.
				InitializeManagedFields();
				
				constructorWellCompleted = true;
			}
			finally
			{
				if(constructorWellCompleted == false)
					Dispose(true);
			}
		}

		/// <summary>
		/// Adds the seven PoMesh field wrappers by native field name, then calls the base version
		/// so inherited fields are set up as well.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_valuesIndex = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuesIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_valuesIndexForCellFilter = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "valuesIndexForCellFilter")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_vecsIndex = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vecsIndex")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_coloringType = new IXLAVIK.Inventor.Fields.SoSFEnum<PoMesh.ColoringTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "coloringType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_moduleDataMapping = new IXLAVIK.Inventor.Fields.SoSFNode(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "moduleDataMapping")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_smoothTextureContouring = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "smoothTextureContouring")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_creaseAngle = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "creaseAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);

			// Same pattern as the other catalog getters; only the native entry point differs.
			SoNodekitCatalog* native = Module1.rsh();
			if(native == null)
				return null;

			var unmanagedHandle = new System.IntPtr(native);
			return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(unmanagedHandle);
		}

		/// <summary>	
		/// Returns the data source of this node. 	
		/// </summary>
		public unsafe PbMesh GetMesh()
		{
			// Asks the native node for its mesh. A null pointer becomes null; otherwise
			// Module1.vue returns a SoNetBase for that pointer and the requested type, which is
			// cast to PbMesh.
			global::PbMesh* native_result;
			IntPtr native_this = UnmanagedHandle;
			native_result = Module1.rsm((global::PoMesh*)native_this.ToPointer());

			if(native_result == null)
			{
				// KeepAlive on both return paths keeps this wrapper reachable until the native
				// call no longer uses its handle.
				GC.KeepAlive(this);
				return null;
			}

			Type cls = typeof(PbMesh);
			// The cast below throws InvalidCastException if the returned object is not a PbMesh.
			IXLAVIK.Inventor.SoNetBase result = Module1.vue(native_result, cls);

			GC.KeepAlive(this);
			return (PbMesh)result;
		}

		/// <summary>	
		/// Returns the object, or mask, which describes the isovalues used with COLOR_CONTOURING or COLOR_TEXTURE_CONTOURING. 	
		/// </summary>
		public unsafe PbIsovaluesList GetIsovaluesList()
		{
			global::PbIsovaluesList* native_result;
			IntPtr native_this = UnmanagedHandle;
			// Same lookup as GetMesh, using the isovalues getter rsp and the wrapper lookup vuj.
			native_result = Module1.rsp((global::PoMesh*)native_this.ToPointer());

			if(native_result == null)
			{
				GC.KeepAlive(this);
				return null;
			}

			Type cls = typeof(PbIsovaluesList);
			IXLAVIK.Inventor.SoNetBase result = Module1.vuj(native_result, cls);

			GC.KeepAlive(this);
			return (PbIsovaluesList)result;
		}

		/// <summary>	
		/// Sets the object, or mask, which describes the isovalues used with COLOR_CONTOURING or COLOR_TEXTURE_CONTOURING. 	
		/// </summary>
		public unsafe void SetIsovaluesList(PbIsovaluesList isovalues_list)
		{
			// The old handle is freed before the native call, so the previously set list can be
			// collected once nothing else holds it.
			if(m_setIsovaluesList_isovalues_list_StrongReference.IsAllocated)
			{
				m_setIsovaluesList_isovalues_list_StrongReference.Free();
				// CandidateForStrongReference is cleared whenever a handle is freed, and set again
				// only when a new non-null object is stored.
				CandidateForStrongReference = false;
			}

			// GetUnmanagedHandle turns the managed argument into the pointer that the native
			// setter receives.
			IntPtr native_isovalues_list = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(isovalues_list);
			IntPtr native_this = UnmanagedHandle;
			Module1.rsl((global::PoMesh*)native_this.ToPointer(), (global::PbIsovaluesList*)native_isovalues_list.ToPointer());

			// Passing null still reaches the native setter, but no handle is allocated afterwards.
			if(isovalues_list != null)
			{
				// A Normal GCHandle keeps isovalues_list reachable from this node until the next
				// set call or DisposeInternal frees it.
				GCHandle handle = GCHandle.Alloc(isovalues_list, GCHandleType.Normal);
				m_setIsovaluesList_isovalues_list_StrongReference = handle;

				CandidateForStrongReference = true;
			}
		}

		/// <summary>	
		/// Returns the module data mapping object of the coloring type. 	
		/// </summary>
		public unsafe PbDataMapping GetModuleDataMapping()
		{
			global::PbDataMapping* native_result;
			IntPtr native_this = UnmanagedHandle;
			// The module and user mappings come from different native getters (rso and rsn) but
			// share the vug wrapper lookup and the cast to PbDataMapping.
			native_result = Module1.rso((global::PoMesh*)native_this.ToPointer());

			if(native_result == null)
			{
				GC.KeepAlive(this);
				return null;
			}

			Type cls = typeof(PbDataMapping);
			IXLAVIK.Inventor.SoNetBase result = Module1.vug(native_result, cls);

			GC.KeepAlive(this);
			return (PbDataMapping)result;
		}

		/// <summary>	
		/// Returns the user data mapping object of the coloring type. 	
		/// </summary>
		public unsafe PbDataMapping GetDataMapping()
		{
			global::PbDataMapping* native_result;
			IntPtr native_this = UnmanagedHandle;
			native_result = Module1.rsn((global::PoMesh*)native_this.ToPointer());

			if(native_result == null)
			{
				GC.KeepAlive(this);
				return null;
			}

			Type cls = typeof(PbDataMapping);
			IXLAVIK.Inventor.SoNetBase result = Module1.vug(native_result, cls);

			GC.KeepAlive(this);
			return (PbDataMapping)result;
		}

		/// <summary>	
		/// Sets as the module data mapping object of the coloring type. 	
		/// </summary>
		public unsafe void SetModuleDataMapping(PbDataMapping mod_data_mapping)
		{
			// Uses the same replace-then-hold sequence as SetIsovaluesList, for the module data
			// mapping.
			if(m_setModuleDataMapping_mod_data_mapping_StrongReference.IsAllocated)
			{
				m_setModuleDataMapping_mod_data_mapping_StrongReference.Free();
				CandidateForStrongReference = false;
			}

			IntPtr native_mod_data_mapping = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mod_data_mapping);
			IntPtr native_this = UnmanagedHandle;
			Module1.rsk((global::PoMesh*)native_this.ToPointer(), (global::PbDataMapping*)native_mod_data_mapping.ToPointer());

			if(mod_data_mapping != null)
			{
				GCHandle handle = GCHandle.Alloc(mod_data_mapping, GCHandleType.Normal);
				m_setModuleDataMapping_mod_data_mapping_StrongReference = handle;

				CandidateForStrongReference = true;
			}
		}

		/// <summary>	
		/// Sets as the data source of this node. 	
		/// </summary>
		public unsafe void SetMesh(PbMesh mesh)
		{
			// Example: SetMesh(a) followed by SetMesh(b) frees the handle on a, passes b to the
			// native node, and then allocates a handle on b. A later SetMesh(null) frees the
			// handle on b and allocates none.
			if(m_setMesh_mesh_StrongReference.IsAllocated)
			{
				m_setMesh_mesh_StrongReference.Free();
				CandidateForStrongReference = false;
			}

			IntPtr native_mesh = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(mesh);
			IntPtr native_this = UnmanagedHandle;
			Module1.rsi((global::PoMesh*)native_this.ToPointer(), (global::PbMesh*)native_mesh.ToPointer());

			if(mesh != null)
			{
				GCHandle handle = GCHandle.Alloc(mesh, GCHandleType.Normal);
				m_setMesh_mesh_StrongReference = handle;

				CandidateForStrongReference = true;
			}
		}

		/// <summary>	
		/// Sets as the user data mapping object of the coloring type. 	
		/// </summary>
		public unsafe void SetDataMapping(PbDataMapping data_mapping)
		{
			// Same sequence again, for the user data mapping, which has its own handle separate
			// from the module mapping.
			if(m_setDataMapping_data_mapping_StrongReference.IsAllocated)
			{
				m_setDataMapping_data_mapping_StrongReference.Free();
				CandidateForStrongReference = false;
			}

			IntPtr native_data_mapping = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(data_mapping);
			IntPtr native_this = UnmanagedHandle;
			Module1.rsj((global::PoMesh*)native_this.ToPointer(), (global::PbDataMapping*)native_data_mapping.ToPointer());

			if(data_mapping != null)
			{
				GCHandle handle = GCHandle.Alloc(data_mapping, GCHandleType.Normal);
				m_setDataMapping_data_mapping_StrongReference = handle;

				CandidateForStrongReference = true;
			}
		}

		/// <summary>	
		/// Mesh coloring mode: COLOR_INHERITED gives the control to the SoMaterialBinding. COLOR_AVERAGE colors the mesh with a mean color computed between each point value and its associated color in the user data mapping object. Those values can be altered thanks to a PoCellFilter module engine connected on valuesIndexForCellFilter. COLOR_MAPPING colors the mesh with the data given in the module or user data mapping object. COLOR_CONTOURING colors the mesh using the PoColorContouring function. COLOR_TEXTURE_CONTOURING colors the mesh using PoTextureContouring and interpolate the color if smoothTextureContouring is set to TRUE (does not work on OpenGL ES). 	
		/// </summary>
		public enum ColoringTypes
		{
			/// <summary>
			/// Explicit values 0 to 4 fix the integer for each coloring mode in the coloringType
			/// field.
			/// </summary>
			COLOR_INHERITED = 0,
			COLOR_AVERAGE = 1,
			COLOR_MAPPING = 2,
			COLOR_CONTOURING = 3,
			COLOR_TEXTURE_CONTOURING = 4,
		}
	}
}
