/*
 * Exposes the streamline settings of a MeshViz node as managed field wrappers bound to its native
 * object. The pointer constructor does the wiring: it records the native handle, then
 * InitializeManagedFields builds this class's eight field wrappers and passes on to PoMesh and its
 * ancestors through base calls. Each public property returns its stored wrapper, or throws once
 * the object is disposed. If any setup step fails, the half-built object is disposed before the
 * exception leaves the constructor.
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

	public partial class PoBaseStreamLine : PoMesh
	{
		/// <summary>
		/// These eight wrappers stay null until InitializeManagedFields runs, which happens only
		/// from the pointer constructor of this class or of a subclass; the single-argument
		/// constructor does not set them.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFFloat m_integrationStepLengthFactor;
		
		private IXLAVIK.Inventor.Fields.SoSFFloat m_minSpeed;
		
		/// <summary>
		/// Generic over IntegrationDirections, the enum declared at the end of this class.
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFEnum<PoBaseStreamLine.IntegrationDirections> m_integrationDirection;
		
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_integrationMaxStepNumber;
		
		private IXLAVIK.Inventor.Fields.SoMFColor m_colors;
		
		private IXLAVIK.Inventor.Fields.SoMFVec3f m_startPoints;
		
		private IXLAVIK.Inventor.Fields.SoSFFloat m_maxLength;
		
		private IXLAVIK.Inventor.Fields.SoSFFloat m_maxLifetime;		
		
		/// <summary>
		/// Each property below checks HasDispose first, so a disposed node throws
		/// ObjectDisposedException instead of handing back its stored wrapper.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFVec3f startPoints
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_startPoints; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoMFColor colors
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_colors; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat maxLifetime
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_maxLifetime; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat maxLength
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_maxLength; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat minSpeed
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_minSpeed; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFFloat integrationStepLengthFactor
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_integrationStepLengthFactor; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFInt32 integrationMaxStepNumber
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_integrationMaxStepNumber; 
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFEnum<PoBaseStreamLine.IntegrationDirections> integrationDirection
		{
			get 
			{
				if(HasDispose)
					throw new ObjectDisposedException("Object already disposed.");

				return m_integrationDirection; 
			}
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoBaseStreamLine(nint obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
			base(ConstructorCommand.NO_CONSTRUCTOR)
		{
			// Becomes true only after every step has run; if any step throws, the finally block
			// disposes the object before the exception propagates.
			bool constructorWellCompleted = false;

			try
			{
				IntPtr unmanagedHandle;
				unsafe
				{
					// The cast only reinterprets obj, so the handle holds the same address that
					// was passed in.
					global::PoBaseStreamLine* native = (global::PoBaseStreamLine*)((System.IntPtr)obj).ToPointer();
					unmanagedHandle = new System.IntPtr(native);
				}

				// The handle must be set before InitializeManagedFields, because that method reads
				// UnmanagedHandle to look up each field.
				SetUnmanagedHandle(unmanagedHandle, true);

				CandidateForStrongReference = true;

				// Binds to this class's InitializeManagedFields, which is declared with new rather
				// than override; that method then calls the PoMesh version, and so on up the
				// chain.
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
		/// Builds the wrappers for this class's own fields first, then calls the base version so
		/// ancestor classes add theirs.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// Each string is the field name passed with the native handle to
			// SoFieldContainer_addField; the pointer it returns is wrapped with
			// CreateFromInstance. Renaming a property does not change these strings.
			m_integrationStepLengthFactor = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "integrationStepLengthFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_minSpeed = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "minSpeed")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_integrationDirection = new IXLAVIK.Inventor.Fields.SoSFEnum<PoBaseStreamLine.IntegrationDirections>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "integrationDirection")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_integrationMaxStepNumber = new IXLAVIK.Inventor.Fields.SoSFInt32(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "integrationMaxStepNumber")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_colors = new IXLAVIK.Inventor.Fields.SoMFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "colors")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_startPoints = new IXLAVIK.Inventor.Fields.SoMFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startPoints")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_maxLength = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			m_maxLifetime = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "maxLifetime")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>	
		/// Constructor. This constructor is never called directly by the user. 
		/// </summary>
		protected internal PoBaseStreamLine(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// Forces SoNetBase's static constructor to run before the native call, even when this
			// is the first use of the library.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof (IXLAVIK.Inventor.SoNetBase).TypeHandle);

			SoNodekitCatalog* native = Module1.rgi();
			// A null catalog from the native side is returned as null; otherwise GetInstance
			// supplies the managed object for that pointer.
			if(native == null)
				return null;

			var unmanagedHandle = new System.IntPtr(native);
			return IXLAVIK.Inventor.SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(unmanagedHandle);
		}

		/// <summary>	
		/// Specifies if the integration of the streamline has to be done forward or backward. 	
		/// </summary>
		public enum IntegrationDirections
		{
			/// <summary>
			/// Explicit values set FORWARD to 0 and BACKWARD to 1 for the integrationDirection
			/// field.
			/// </summary>
			FORWARD = 0,
			BACKWARD = 1,
		}
	}
}
