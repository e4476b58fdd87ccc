namespace IXLAVIK.MeshViz.Data
{
using System;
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
	/// The master class of the 3D data nodes and engines of MeshViz. 	
	/// </summary>
	public partial class Po3DdataMaster : IXLAVIK.MeshViz.Graph.PoBase
	{
		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal Po3DdataMaster(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal Po3DdataMaster(nint obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
			base(ConstructorCommand.NO_CONSTRUCTOR)
		{
			bool constructorWellCompleted = false;

			try
			{
				IntPtr unmanagedHandle;
				unsafe
				{
					global::Po3DdataMaster* native = (global::Po3DdataMaster*)((System.IntPtr)obj).ToPointer();
					unmanagedHandle = new System.IntPtr(native);
				}

				SetUnmanagedHandle(unmanagedHandle, true);

				// Marks the wrapper as one that may hold strong references to the objects it is
				// given.
				CandidateForStrongReference = true;

				// Runs after the handle is set, so the field wrappers bind to the native node.
				InitializeManagedFields();
				
				constructorWellCompleted = true;
			}
			finally
			{
				// If construction failed partway, the wrapper is disposed here.
				if(constructorWellCompleted == false)
					Dispose(true);
			}
		}

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);

			SoNodekitCatalog* native = Module1.ret();
			// A null native catalog gives null.
			if(native == null)
				return null;

			var unmanagedHandle = new System.IntPtr(native);
			return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(unmanagedHandle);
		}
	}
}
