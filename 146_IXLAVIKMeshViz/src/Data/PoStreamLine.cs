/*
 * Concrete streamline node that adds a lineWidth field to the PoBaseStreamLine settings and,
 * unlike its bases here, offers a public constructor. That constructor asks
 * Module1.NewNativeObject for a native PoStreamLine and passes the pointer to the protected
 * pointer constructor. The pointer constructor records the handle, builds lineWidth, and then
 * chains field setup to the base classes.
 */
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

	public partial class PoStreamLine : PoBaseStreamLine
	{
		/// <summary>
		/// Stays null until InitializeManagedFields runs.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFFloat m_lineWidth;		
		
		public IXLAVIK.Inventor.Fields.SoSFFloat lineWidth
		{
			get 
			{
				// Throws once the node is disposed, instead of returning the wrapper.
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_lineWidth; 
			}
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoStreamLine(nint obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
			base(ConstructorCommand.NO_CONSTRUCTOR)
		{
			// If any step below throws, the finally block disposes the object before the exception
			// leaves.
			bool constructorWellCompleted = false;

			try
			{
				IntPtr unmanagedHandle;
				unsafe
				{
					global::PoStreamLine* native = (global::PoStreamLine*)((System.IntPtr)obj).ToPointer();
					unmanagedHandle = new System.IntPtr(native);
				}

				SetUnmanagedHandle(unmanagedHandle, true);

				CandidateForStrongReference = true;

				// Binds to this class's version, which adds lineWidth and then chains to the
				// PoBaseStreamLine version.
				InitializeManagedFields();
				
				constructorWellCompleted = true;
			}
			finally
			{
				if(constructorWellCompleted == false)
					Dispose(true);
			}
		}

		protected new unsafe void InitializeManagedFields()
		{
			m_lineWidth = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "lineWidth")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// The second argument is CreateInstance for the freshly created native object, whereas the
		/// field wrappers use CreateFromInstance.
		/// </summary>
		public unsafe PoStreamLine() : this(new System.IntPtr(global::Module1.NewNativeObject("PoStreamLine")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoStreamLine(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);

			// The entry point shh returns this class's catalog; a null result is returned as null.
			SoNodekitCatalog* native = Module1.shh();
			if(native == null)
				return null;

			var unmanagedHandle = new System.IntPtr(native);
			return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(unmanagedHandle);
		}
	}
}
