/*
 * Wraps a native VRML node that holds three line settings: an applied flag, a line type index and
 * a line-width scale factor, each exposed as a field wrapper. A static constructor sets
 * classInitialized, runs SoNetBase's type initializer and calls Module1.dwjv, and both instance
 * constructors check that flag. The pointer constructor attaches an existing native object and
 * builds field wrappers, and a failure disposes the partial wrapper.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoVRMLLineProperties : SoVRMLNode
    {
		/// <summary>
		/// apply linetype and linewidth    
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFBool applied{
			get 
			{
				// Every getter here checks HasDispose first, so a disposed wrapper raises
				// ObjectDisposedException rather than returning a field.
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_applied;
			}
		}
		
		/// <summary>
		/// line type index
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFInt32 lineType{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_lineType;
			}
		}
		
		/// <summary>
		/// scale factor for the line width
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat linewidthScaleFactor{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_linewidthScaleFactor;
			}
		}

		/// <summary>
		/// Each node class in these files declares its own private copy, so this flag reflects only
		/// this type's static constructor.
		/// </summary>
		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.dwjv();
		}

		#region Constructors


		/// <summary>		
		///  For internal use
		/// </summary>	
		protected internal SoVRMLLineProperties(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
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
		protected internal unsafe SoVRMLLineProperties(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			// This is the same address as obj, read through the native type before being stored as
			// the handle.
			global::SoVRMLLineProperties* tmpValue = (global::SoVRMLLineProperties*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
				base.SetUnmanagedHandle(tmp, true);
				this.InitializeManagedFields();
				constructionOK = true;
			}finally{
				// The object is disposed only when constructionOK is still false, that is, when a
				// throw came from the flag check, SetUnmanagedHandle or InitializeManagedFields.
				if(!constructionOK)
					this.Dispose(true);
			}
		}

		#endregion
	
		#region Fields

		private IXLAVIK.Inventor.Fields.SoSFFloat m_linewidthScaleFactor;
		private IXLAVIK.Inventor.Fields.SoSFBool m_applied;
		private IXLAVIK.Inventor.Fields.SoSFInt32 m_lineType;

		#endregion
		
		static SoVRMLLineProperties()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
