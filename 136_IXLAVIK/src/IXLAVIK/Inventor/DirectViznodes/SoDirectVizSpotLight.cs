/*
 * Wraps a native spot-light node, adding name, shader and options fields to the VRML spot light it
 * extends. The static constructor marks the type initialized, runs SoNetBase's type initializer
 * and calls Module1.csed, in that order. The constructors either attach to an existing native
 * pointer and build field wrappers or defer to the base class, and they dispose the wrapper if
 * anything throws.
 */
namespace IXLAVIK.Inventor.DirectViznodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoDirectVizSpotLight : global::IXLAVIK.Inventor.VRMLnodes.SoVRMLSpotLight
    {
		/// <summary>
		/// optical name
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFString name{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_name;
			}
		}
		

		/// <summary>
		/// The program to use to shade this light
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFNode shader{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_shader;
			}
		}
		
		/// <summary>
		/// This follows the same pattern as name and shader: a disposed check, then the stored
		/// multi-valued string field wrapper.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFString options{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_options;
			}
		}

		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			// This is reached only through the static constructor, after the flag is set and
			// SoNetBase is initialized.
			global::Module1.csed();
		}

		#region Constructors

		/// <summary>		
		///  For internal use
		/// </summary>	
		protected internal SoDirectVizSpotLight(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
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


		/// <summary>
		/// For internal use
		/// </summary>		
		protected internal unsafe SoDirectVizSpotLight(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				// The flag is normally true here, because the runtime runs the static constructor
				// before any instance is created; the check throws if that did not happen.
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");
#pragma warning disable 0219, 1634, 1691
			global::SoDirectVizSpotLight* tmpValue = (global::SoDirectVizSpotLight*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
				// Handing the handle to the base before InitializeManagedFields runs keeps field
				// setup bound to this native object.
				base.SetUnmanagedHandle(tmp, true);
				this.InitializeManagedFields();
				constructionOK = true;
			}finally{
				if(!constructionOK)
					this.Dispose(true);
			}
		}

		#endregion
	
		#region Fields

		private IXLAVIK.Inventor.Fields.SoMFString m_options;
		private IXLAVIK.Inventor.Fields.SoMFString m_name;
		private IXLAVIK.Inventor.Fields.SoSFNode m_shader;

		#endregion
		
		static SoDirectVizSpotLight()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
