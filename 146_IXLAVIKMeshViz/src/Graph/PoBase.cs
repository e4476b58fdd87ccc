namespace IXLAVIK.MeshViz.Graph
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


	/// <summary>	
	/// The base class for all manager classes. Control for topology, traversal actions, comparison of data arrays, etc. is defined in these classes. 	
	/// </summary>
	public partial class PoBase : IXLAVIK.Inventor.Nodekits.SoBaseKit
	{
		/// <summary>
		/// Rebuild callbacks are held only on the managed side; InitializeManagedFields resets both
		/// to null.
		/// </summary>
		internal RebuildCB postRebuild;
		
		internal RebuildCB preRebuild;
		
		/// <summary>
		/// Clears the rebuild callbacks before the base class builds its own managed fields.
		/// </summary>
		protected void InitializeManagedFields()
		{
			preRebuild = null;
			postRebuild = null;

			base.InitializeManagedFields();
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoBase(nint obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
			base(ConstructorCommand.NO_CONSTRUCTOR)
		{
			bool constructorWellCompleted = false;

			try
			{
				IntPtr unmanagedHandle;
				unsafe
				{
					global::PoBase* native = (global::PoBase*)((System.IntPtr)obj).ToPointer();
					unmanagedHandle = new System.IntPtr(native);
				}

				SetUnmanagedHandle(unmanagedHandle, true);

				// Marks the wrapper as one that may hold strong references to the objects it is
				// given, such as a domain.
				CandidateForStrongReference = true;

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
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoBase(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>	
		/// Output representation which defines whether the nodes hierarchy is written flat or folded into "catalogPart" nodes in SoEngine::write() method. This is a static function. 	
		/// </summary>
		public static NodeWriteFormats GetNodeWriteFormat()
		{
			// Static members run the SoNetBase static constructor first, because they can be
			// called before any instance exists.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);
			return (NodeWriteFormats)Module1.rfv();
		}

		/// <summary>	
		/// Output representation which defines whether the nodes hierarchy is written flat or folded into "catalogPart" nodes in SoEngine::write() method. This is a static function. 	
		/// </summary>
		public static void SetNodeWriteFormat(PoBase.NodeWriteFormats format)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);
			Module1.rfu((global::PoBase.NodeWriteFormat)format);
		}

		/// <summary>	
		/// Sets as the textType which is used to write manipulator text: isVRML2Mode set to true means TextManip is used, otherwise Text2Manip is used.	
		/// </summary>
		public static void SetTextType(PoBase.TextTypes type)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);
			Module1.rgd((global::PoBase.TextType)type);
		}

		/// <summary>	
		/// Sets as the VRML mode which is used to write manipulator text: isVRML2Mode set to true means TextManip is used, otherwise Text2Manip is used. 	
		/// </summary>
		public static void SetVRML2Mode([MarshalAs(UnmanagedType.U1)] bool flag)
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);
			int native_flag;
			// The native side takes an int flag: false becomes 0 and true becomes 1.
			if(flag == false)
				native_flag = 0;
			else
				native_flag = 1;
			Module1.rgf(native_flag);
		}

		/// <summary>	
		/// Returns the textType which is used to write manipulator text: isVRML2Mode set to true means TextManip is used, otherwise Text2Manip is used.	
		/// </summary>
		public static PoBase.TextTypes GetTextType()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);
			return (TextTypes)Module1.rge();
		}

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);

			SoNodekitCatalog* native = Module1.rft();
			// A null native catalog gives null rather than a wrapper.
			if(native == null)
				return null;

			var unmanagedHandle = new System.IntPtr(native);
			return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(unmanagedHandle);
		}

		/// <summary>	
		/// Returns TRUE if VRML2 mode is used for writing file. This is a static function. 
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool IsVRML2Mode()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);
			int native_result = Module1.rgg();
			bool result;
			// Any nonzero native result counts as true.
			if(native_result == 0)
				result = false;
			else
				result = true;
			return result;
		}

		/// <summary>	
		/// Returns the managed resource domain (see top of this page). 	
		/// </summary>
		public unsafe PbDomain GetDomain()
		{
			IntPtr native_this = UnmanagedHandle;
			global::PbDomain* native_result = Module1.rfx((global::PoBase*)native_this.ToPointer());

			if(native_result == null)
			{
				// KeepAlive keeps this wrapper, and so its native object, alive until the native
				// call has returned.
				GC.KeepAlive(this);
				return null;
			}

			Type cls = typeof(PbDomain);
			IXLAVIK.Inventor.SoNetBase result = Module1.vub(native_result, cls);

			GC.KeepAlive(this);
			return (PbDomain)result;
		}

		/// <summary>	
		/// Sets the managed resource domain (see top of this page). 	
		/// </summary>
		public unsafe void SetDomain(PbDomain dom)
		{
			// Frees the pin on the previous domain before replacing it; a null argument leaves
			// nothing pinned.
			if(m_setDomain_dom_StrongReference.IsAllocated)
			{
				m_setDomain_dom_StrongReference.Free();
				CandidateForStrongReference = false;
			}

			IntPtr native_dom = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(dom);
			IntPtr native_this = UnmanagedHandle;
			Module1.rfw((global::PoBase*)native_this.ToPointer(), (global::PbDomain*)native_dom.ToPointer());

			// The Normal GCHandle keeps the managed domain alive while the native kit refers to
			// it, and it is freed on the next call.
			if(dom != null)
			{
				GCHandle handle = GCHandle.Alloc(dom, GCHandleType.Normal);
				m_setDomain_dom_StrongReference = handle;

				CandidateForStrongReference = true;
			}
		}

		/// <summary>
		/// Pins the last domain passed to SetDomain.
		/// </summary>
		private GCHandle m_setDomain_dom_StrongReference;


		/// <summary>
		/// Rebuilds the node kit's parts from its current fields, to show a change at once.
		/// </summary>
		public unsafe void Rebuild()
		{
			System.IntPtr native_this = UnmanagedHandle;
			global::Module1.PoBase_rebuild((global::PoBase*)native_this.ToPointer());
			System.GC.KeepAlive(this);
		}

		/// <summary>	
		/// Forces the rebuild (traversal) of the kit at the next action traversal ("update" method) and re-applies the defined framework. 
		/// </summary>
		public unsafe void TouchKit()
		{
			IntPtr native_this = UnmanagedHandle;
			Module1.rfy((global::PoBase*)native_this.ToPointer());
			GC.KeepAlive(this);
		}

		/// <summary>	
		/// Returns TRUE when all leaf nodes have been created. 
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsBuilt()
		{
			bool result;
			IntPtr native_this = UnmanagedHandle;
			int native_result = Module1.rfs((global::PoBase*)native_this.ToPointer());
			// Any nonzero native result counts as true.
			if(native_result == 0)
				result = false;
			else
				result = true;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>	
		/// Returns TRUE if there are modifications which determine the need for a rebuild: for backwards compatibility, it is not needed to call "input->touch()" anymore to notify the input fields modification. 
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public unsafe bool IsModified()
		{
			bool result;
			IntPtr native_this = UnmanagedHandle;
			int native_result = Module1.rfr((global::PoBase*)native_this.ToPointer());
			if(native_result == 0)
				result = false;
			else
				result = true;
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>	
		/// Return the current update method. If UPDATE_METHOD_IMMEDIATE, the integrity of the data is checked each time an action traversal is applied on. If UPDATE_METHOD_ON_ACTION, the integrity of the data is checked only once before any action traversal.	
		/// </summary>
		public unsafe PoBase.UpdateMethodTypes GetUpdateMethod()
		{
			IntPtr native_this = UnmanagedHandle;
			global::PoBase.UpdateMethodType result = Module1.rfq((global::PoBase*)native_this.ToPointer());
			GC.KeepAlive(this);
			return (UpdateMethodTypes)result;
		}

		/// <summary>	
		/// Set the update method. If UPDATE_METHOD_IMMEDIATE, the integrity of the data is checked each time an action traversal is applied on. If UPDATE_METHOD_ON_ACTION, the integrity of the data is checked only once before any action traversal.	
		/// </summary>
		public unsafe void SetUpdateMethod(PoBase.UpdateMethodTypes type)
		{
			IntPtr native_this = UnmanagedHandle;
			Module1.rfp((global::PoBase*)native_this.ToPointer(), (global::PoBase.UpdateMethodType)type);
			GC.KeepAlive(this);
		}

		/// <summary>	
		/// Defines callback called before the selected base's rebuild process.	 
		/// </summary>
		public delegate void RebuildCB(PoBase @base);

		/// <summary>	
		/// Output representation which defines whether the nodes hierarchy is written flat or folded into "catalogPart" nodes in SoEngine::write() method. This is a static function. 	
		/// </summary>
		public enum NodeWriteFormats
		{
			FOLD_NODE_WRITE_FORMAT = 0,
			UNFOLD_NODE_WRITE_FORMAT = 1,
		}

		/// <summary>	
		/// textType which defines what node is used to write text. See SetTextType()	
		/// </summary>
		public enum TextTypes
		{
			SO_TEXT3 = 0,
			SO_ANNO_TEXT3 = 1,
		}

		/// <summary>	
		/// Defines how field update works. Applications use this enumeration with SetUpdateMethod() and GetUpdateMethod().	
		/// </summary>
		public enum UpdateMethodTypes
		{
			UPDATE_METHOD_IMMEDIATE = 0,
			UPDATE_METHOD_ON_ACTION = 1,
		}
	}
}
