/*
 * Managed wrapper for a square profile node with width and height float fields. A static flag, set
 * first thing in the static constructor, must be true before NativeDerivedClassInit calls
 * Module1.qjc and before either instance constructor goes on. The pointer constructor then records
 * the native handle and builds both field wrappers, ending with the base field setup. A failure in
 * either instance constructor disposes the object in its finally block.
 */
namespace IXLAVIK.MeshViz.Nodes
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

	public partial class PoSquareProfile : PoProfile
	{
		/// <summary>
		/// Read by NativeDerivedClassInit and by both instance constructors; only the static
		/// constructor sets it.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_height;
		
		private IXLAVIK.Inventor.Fields.SoSFFloat m_width;
		
		/// <summary>
		/// Both properties throw ObjectDisposedException once HasDispose is set.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat width
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_width; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat height
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_height; 
			}
		}

		/// <summary>
		/// Throws unless the static constructor has already set classInitialized, then calls the
		/// native class initialization.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if(classInitialized != true)
				throw new Exception("Unexpected behavior of static constructors.");

			Module1.qjc();
		}


		
		// Static constructor: initialize all class static data
		static PoSquareProfile()
		{
			// Setting the flag first lets the NativeDerivedClassInit call below pass its own
			// check.
			classInitialized = true;
			// Ensures SoNetBase's static constructor has run before the native class
			// initialization.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoSquareProfile(nint obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
			base(ConstructorCommand.NO_CONSTRUCTOR)
		{
			bool constructorWellCompleted = false;

			try
			{
				// If the static setup has not completed, this throws and the finally block
				// disposes the object.
				if(classInitialized != true)
					throw new Exception("Unexpected behavior of static constructors.");

				IntPtr unmanagedHandle;
				unsafe
				{
					global::PoSquareProfile* native = (global::PoSquareProfile*)((System.IntPtr)obj).ToPointer();
					unmanagedHandle = new System.IntPtr(native);
				}

				// Set before InitializeManagedFields, which uses UnmanagedHandle for each field
				// lookup.
				SetUnmanagedHandle(unmanagedHandle, true);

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
			// Builds height, then width, from the native fields of those names, then calls the
			// base version.
			m_height = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "height")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_width = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "width")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoSquareProfile(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			bool constructorWellCompleted = false;

			try
			{
				// Checks only the flag; this path leaves the field wrappers null.
				if(classInitialized != true)
					throw new Exception("Unexpected behavior of static constructors.");

				constructorWellCompleted = true;
			}
			finally
			{
				if(constructorWellCompleted == false)
					Dispose(true);
			}
		}
	}
}
