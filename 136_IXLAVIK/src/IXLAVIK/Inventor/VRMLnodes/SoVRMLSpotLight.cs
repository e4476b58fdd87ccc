namespace IXLAVIK.Inventor.VRMLnodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoVRMLSpotLight : global::IXLAVIK.Inventor.VRMLnodes.SoVRMLLight
    {
		/// <summary>
		/// location of the light source. 
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec3f location
		{
			get 
			{
				// Each getter throws after disposal; the returned field objects are only valid
				// while the native node lives.
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_location;
			}
		}

		/// <summary>
		/// the direction of the light source.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFVec3f direction
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_direction;
			}
		}

		/// <summary>
		/// angle at which the light is fully on.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat beamWidth
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_beamWidth;
			}
		}

		/// <summary>
		/// angle at which the light is fully off.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat cutOffAngle
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_cutOffAngle;
			}
		}

		/// <summary>
		/// maximum sphere within which the light has an effect.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat radius
		{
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
		public IXLAVIK.Inventor.Fields.SoSFVec3f attenuation
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_attenuation;
			}
		}
		
		
		/// <summary>
		/// Only the static constructor sets this flag; constructors and NativeDerivedClassInit
		/// throw while it is false.
		/// </summary>
		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.dzcx();
		}

		#region Constructors


		/// <summary>
		/// For internal use
		/// </summary>		
		protected internal unsafe SoVRMLSpotLight(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			// Construction failures dispose the object in the finally block, so only fully built
			// wrappers survive.
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			// The cast keeps the same address; the wrapper takes over the caller's native node
			// rather than a copy.
			global::SoVRMLSpotLight* tmpValue = (global::SoVRMLSpotLight*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
				// Binding the handle before InitializeManagedFields lets all six light fields
				// attach to this node; swapping the calls leaves them unbound.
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
		protected internal SoVRMLSpotLight(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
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

		private IXLAVIK.Inventor.Fields.SoSFFloat m_radius;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_attenuation;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_cutOffAngle;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_location;
		private IXLAVIK.Inventor.Fields.SoSFVec3f m_direction;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_beamWidth;

		#endregion
		
		/// <summary>
		/// Order: the flag goes first so the native init check passes, then SoNetBase initialises,
		/// then this class's native part is registered.
		/// </summary>
		static SoVRMLSpotLight()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
