/*
 * Wraps a native VRML97 point light, adding location, radius and attenuation fields to the
 * SoVRMLLight base, and is itself the base of SoDirectVizPointLight. The static constructor flags
 * the type, runs SoNetBase's initializer and calls Module1.dyan. Each constructor checks that
 * flag. The pointer form stores the native handle and then builds field wrappers, and either form
 * disposes the wrapper if it throws.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
	/// <summary>
	/// Node class for VRML97 PointLight nodes
	/// </summary>
	[System.Obsolete("See documentation for more details")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	public partial class SoVRMLPointLight : IXLAVIK.Inventor.VRMLnodes.SoVRMLLight
	{
		/// <summary>
		/// location of the light source. 
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec3f location{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_location;
			}
		}
		
		/// <summary>
		/// maximum sphere within which the light has an effect. 
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat radius{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_radius;
			}
		}
		
		/// <summary>
		/// how the intensity of the light varies as the light moves away 
		///             from 'location'. 
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec3f attenuation{
			// In VRML97 the three components are the constant, linear and quadratic coefficients;
			// for example, (1, 0, 0) keeps the intensity unchanged with distance.
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_attenuation;
			}
		}

		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.dyan();
		}

		#region Constructors

		/// <summary>
		/// For internal use
		/// </summary>		
		protected internal unsafe SoVRMLPointLight(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			global::SoVRMLPointLight* tmpValue = (global::SoVRMLPointLight*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
				// The handle comes first and the fields after, so InitializeManagedFields runs
				// against the object whose address was just stored.
				base.SetUnmanagedHandle(tmp, true);
				this.InitializeManagedFields();
				constructionOK = true;
			}finally{
				if(!constructionOK)
					this.Dispose(true);
			}
		}


		/// <summary>		
		///  For internal use
		/// </summary>	
		protected internal SoVRMLPointLight(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

				constructionOK = true;
			}finally{
				if(!constructionOK)
					this.Dispose(true);
			}
		}

		#endregion
	
		#region Fields

		private IXLAVIK.Inventor.Fields.SoSFVec3f m_attenuation;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_location;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_radius;

		#endregion
		
		static SoVRMLPointLight()
		{
			classInitialized = true;
			// This ensures SoNetBase's static constructor has completed before Module1.dyan runs;
			// if it has already run, the call does nothing.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
