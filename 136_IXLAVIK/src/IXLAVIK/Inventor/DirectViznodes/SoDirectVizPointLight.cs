/*
 * Wraps a native point-light node, adding name and shader fields to the VRML point light it
 * extends. Type setup runs once in the static constructor: it sets the flag, runs the SoNetBase
 * initializer, then calls Module1.crwv. Both constructors follow the same guarded pattern: one
 * attaches to an existing native pointer, the other defers to the base class, and each disposes
 * itself if it throws.
 */
namespace IXLAVIK.Inventor.DirectViznodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoDirectVizPointLight : global::IXLAVIK.Inventor.VRMLnodes.SoVRMLPointLight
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
		/// This is true from the first statement of the static constructor onward, so a false value
		/// in any check means the type initializer has not begun.
		/// </summary>
		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.crwv();
		}

		#region Constructors


		/// <summary>
		/// For internal use
		/// </summary>		
		protected internal unsafe SoDirectVizPointLight(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			// Casting to the native type and back yields the same address as obj, and that address
			// becomes the wrapper's handle.
			global::SoDirectVizPointLight* tmpValue = (global::SoDirectVizPointLight*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
				base.SetUnmanagedHandle(tmp, true);
				// This runs only after SetUnmanagedHandle, so building the field wrappers sees
				// this object's native handle.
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
		protected internal SoDirectVizPointLight(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
		{
			// The base constructor runs first, and this body only checks that the type was
			// initialized, disposing the object on failure.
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

		private IXLAVIK.Inventor.Fields.SoSFNode m_shader;
		private IXLAVIK.Inventor.Fields.SoMFString m_name;

		#endregion
		
		static SoDirectVizPointLight()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
