/*
 * Wraps a native directional-light node, adding name and shader fields to the VRML directional
 * light it extends. The static constructor sets classInitialized, forces SoNetBase's type
 * initializer to run, then calls Module1.crmg, and both constructors throw if that flag is unset.
 * The pointer constructor attaches an existing native object and then builds field wrappers. Any
 * constructor failure disposes the partly built wrapper.
 */
namespace IXLAVIK.Inventor.DirectViznodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoDirectVizDirectionalLight : global::IXLAVIK.Inventor.VRMLnodes.SoVRMLDirectionalLight
    {
		/// <summary>
		/// optical name
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFString name{
			get 
			{
				// After disposal every accessor throws instead of handing out a field wrapper tied
				// to a released native node.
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

		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.crmg();
		}

		#region Constructors

		/// <summary>		
		///  For internal use
		/// </summary>	
		protected internal SoDirectVizDirectionalLight(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
		{
			// This becomes true only once the try body finishes, so the finally block disposes the
			// object exactly when an exception is leaving the constructor.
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
		protected internal unsafe SoDirectVizDirectionalLight(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			global::SoDirectVizDirectionalLight* tmpValue = (global::SoDirectVizDirectionalLight*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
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

		private IXLAVIK.Inventor.Fields.SoSFNode m_shader;
		private IXLAVIK.Inventor.Fields.SoMFString m_name;

		#endregion
		
		static SoDirectVizDirectionalLight()
		{
			// This must come before NativeDerivedClassInit, which throws if the flag is still
			// false.
			classInitialized = true;
			// Runs SoNetBase's static constructor now, if it has not yet run, before Module1.crmg
			// is called.
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
