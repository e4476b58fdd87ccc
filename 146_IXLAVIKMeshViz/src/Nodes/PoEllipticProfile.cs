/*
 * Managed wrapper for an elliptic profile node with xRadius and yRadius float fields. Its static
 * constructor sets classInitialized, forces SoNetBase's static constructor, and then runs a native
 * class initialization. Both instance constructors throw unless that flag is set. The pointer
 * constructor records the native handle and builds the two field wrappers before chaining to the
 * base field setup.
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

	public partial class PoEllipticProfile : PoProfile
	{
		/// <summary>
		/// Set first in the static constructor, and checked by NativeDerivedClassInit and by both
		/// instance constructors.
		/// </summary>
		private static bool classInitialized;

		private IXLAVIK.Inventor.Fields.SoSFFloat m_yRadius;
		
		private IXLAVIK.Inventor.Fields.SoSFFloat m_xRadius;
		
		/// <summary>
		/// Both properties throw ObjectDisposedException after disposal instead of returning their
		/// wrapper.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat xRadius
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_xRadius; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat yRadius
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_yRadius; 
			}
		}

		/// <summary>
		/// Throws if the flag is not yet set, so Module1.npc runs only after the static constructor
		/// has marked the class initialized.
		/// </summary>
		private static void NativeDerivedClassInit()
		{
			if(classInitialized != true)
				throw new Exception("Unexpected behavior of static constructors.");

			Module1.npc();
		}


		
		// Static constructor: initialize all class static data
		static PoEllipticProfile()
		{
			// This must come before NativeDerivedClassInit, which throws while the flag is still
			// false.
			classInitialized = true;
			// SoNetBase's static data is set up before the native class initialization below.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoEllipticProfile(nint obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
			base(ConstructorCommand.NO_CONSTRUCTOR)
		{
			bool constructorWellCompleted = false;

			try
			{
				// Guards against building an instance without a completed static setup; the throw
				// leaves the flag false on the normal path, so the finally block disposes the
				// object.
				if(classInitialized != true)
					throw new Exception("Unexpected behavior of static constructors.");

				IntPtr unmanagedHandle;
				unsafe
				{
					global::PoEllipticProfile* native = (global::PoEllipticProfile*)((System.IntPtr)obj).ToPointer();
					unmanagedHandle = new System.IntPtr(native);
				}

				// The handle must be set before InitializeManagedFields looks up each field by
				// name.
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
			// Builds yRadius and xRadius from the native fields of those names, then calls the
			// base version.
			m_yRadius = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "yRadius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_xRadius = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "xRadius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoEllipticProfile(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
			bool constructorWellCompleted = false;

			try
			{
				// This constructor only checks the flag and builds no field wrappers.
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
