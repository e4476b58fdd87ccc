/*
 * Managed wrapper for a profile node defined by a point field holding 2D vectors. As in the other
 * profile classes, a static flag records that the static constructor ran, and that constructor
 * triggers a native class initialization through NativeDerivedClassInit. Both instance
 * constructors check the flag first. Only the pointer constructor sets the native handle and
 * builds the point wrapper.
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

	public partial class PoProfileCoordinate2 : PoProfile
	{
		/// <summary>
		/// Becomes true at the start of the static constructor, before any code that tests it.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoMFVec2f m_point;
		
		/// <summary>
		/// Throws after disposal; otherwise returns the point wrapper, which is null until
		/// InitializeManagedFields has run.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFVec2f point
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_point; 
			}
		}

		/// <summary>
		/// The flag check makes a call before static setup fail loudly instead of reaching
		/// Module1.pwg.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if(classInitialized != true)
				throw new Exception("Unexpected behavior of static constructors.");

			Module1.pwg();
		}


		
		// Static constructor: initialize all class static data
		static PoProfileCoordinate2()
		{
			// Must precede NativeDerivedClassInit, which throws on a false flag.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoProfileCoordinate2(nint obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
			base(ConstructorCommand.NO_CONSTRUCTOR)
		{
			bool constructorWellCompleted = false;

			try
			{
				// A false flag throws here; constructorWellCompleted stays false, so finally
				// disposes the object.
				if(classInitialized != true)
					throw new Exception("Unexpected behavior of static constructors.");

				IntPtr unmanagedHandle;
				unsafe
				{
					global::PoProfileCoordinate2* native = (global::PoProfileCoordinate2*)((System.IntPtr)obj).ToPointer();
					unmanagedHandle = new System.IntPtr(native);
				}

				// The handle must be in place before InitializeManagedFields reads
				// UnmanagedHandle.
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
			// Wraps the native field named point, then lets the base class add its fields.
			m_point = new IXLAVIK.Inventor.Fields.SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "point")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoProfileCoordinate2(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			bool constructorWellCompleted = false;

			try
			{
				// The only work in this constructor is the flag check; no field wrapper is created
				// here.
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
