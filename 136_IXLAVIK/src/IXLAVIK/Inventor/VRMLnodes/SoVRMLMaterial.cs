/*
 * Wraps a native VRML material node and exposes eight fields: ambient intensity, the diffuse,
 * emissive, reflective and specular colors, a receiveShadow flag, shininess and transparency. When
 * the object is built from a native pointer, the constructor stores the handle and then calls
 * InitializeManagedFields. That method asks Module1.SoFieldContainer_addField for each field by
 * name on the handle, wraps the returned pointers, and finally lets the base class set up its own
 * fields. Static setup sets classInitialized, runs SoNetBase's type initializer and calls
 * Module1.dwpt, and a constructor that throws disposes the partial wrapper.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoVRMLMaterial : SoVRMLNode
    {
		/// <summary>
		/// ambient intensity
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat ambientIntensity
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_ambientIntensity;
			}
		}

		/// <summary>
		/// diffuse color
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFColor diffuseColor
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_diffuseColor;
			}
		}

		/// <summary>
		/// emissive color
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFColor emissiveColor
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_emissiveColor;
			}
		}

		/// <summary>
		/// reflective color
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFColor reflectiveColor
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_reflectiveColor;
			}
		}

		/// <summary>
		/// enable shadows
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFBool receiveShadow
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_receiveShadow;
			}
		}

		/// <summary>
		/// shininess
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat shininess
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_shininess;
			}
		}
		
		/// <summary>
		/// specular color
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFColor specularColor
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_specularColor;
			}
		}
		
		/// <summary>
		/// transparency
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat transparency
		{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_transparency;
			}
		}
		
		
		
		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.dwpt();
		}

		#region Constructors


		/// <summary>		
		///  For internal use
		/// </summary>	
		protected internal SoVRMLMaterial(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
		{
			// This path skips InitializeManagedFields, and the base constructor receives the
			// command and does the construction.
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

	
		/// <summary>
		/// For internal use
		/// </summary>		
		protected internal unsafe SoVRMLMaterial(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			global::SoVRMLMaterial* tmpValue = (global::SoVRMLMaterial*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
				// The handle must be in place first, because InitializeManagedFields reads
				// UnmanagedHandle for every addField call; swapping these two lines would query
				// fields before this object's handle is stored.
				base.SetUnmanagedHandle(tmp, true);
				// InitializeManagedFields is declared with new rather than override, so this call
				// binds to the SoVRMLMaterial version at compile time. A call made through a
				// base-typed reference would reach only the base version.
				this.InitializeManagedFields();
				constructionOK = true;
			}finally{
				if(!constructionOK)
					this.Dispose(true);
			}
		}

		/// <summary>
		/// This hides the base method. Each line looks up one field by its native name on this
		/// node, wraps the returned pointer with CreateFromInstance and stores it in the matching
		/// m_ field; for example, the string "shininess" yields the pointer behind m_shininess. The
		/// strings are the lookup keys, so each must match the native field name.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			// Each line writes a distinct m_ field, so their order relative to each other has no
			// effect on which wrapper ends up where.
			m_reflectiveColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "reflectiveColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_transparency = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "transparency")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_receiveShadow = new IXLAVIK.Inventor.Fields.SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "receiveShadow")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_shininess = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "shininess")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_ambientIntensity = new IXLAVIK.Inventor.Fields.SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "ambientIntensity")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_diffuseColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "diffuseColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_emissiveColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "emissiveColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
			m_specularColor = new IXLAVIK.Inventor.Fields.SoSFColor(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "specularColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
			// This chains to the base version, which would otherwise be bypassed for this object
			// because the constructor's call resolves to the hiding method.
			base.InitializeManagedFields();
		}

		#endregion
	
		#region Fields

		/// <summary>
		/// Each of these is filled by InitializeManagedFields from the name given there; for
		/// example, m_transparency comes from "transparency".
		/// </summary>
		private IXLAVIK.Inventor.Fields.SoSFColor m_reflectiveColor;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_transparency;
		private IXLAVIK.Inventor.Fields.SoSFBool m_receiveShadow;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_shininess;
		private IXLAVIK.Inventor.Fields.SoSFFloat m_ambientIntensity;
		private IXLAVIK.Inventor.Fields.SoSFColor m_diffuseColor;
		private IXLAVIK.Inventor.Fields.SoSFColor m_emissiveColor;
		private IXLAVIK.Inventor.Fields.SoSFColor m_specularColor;

		#endregion
		
		static SoVRMLMaterial()
		{
			// The flag is set before NativeDerivedClassInit runs, because that method's guard
			// would otherwise throw during the type's own initialization.
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
