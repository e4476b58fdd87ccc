/*
 * Wraps a native VRML metadata node with name and reference string fields, and serves as the base
 * of SoVRMLMetadataDouble. Its static constructor flags the type, runs SoNetBase's initializer and
 * calls Module1.dwxl. Instances come either from an existing native pointer, which is stored as
 * the handle before field wrappers are built, or from a bare construction command passed to the
 * base.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoVRMLMetadataObject : SoVRMLNode
    {
		/// <summary>
		/// This is a single string field, and like name it throws once the wrapper is disposed.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoSFString reference{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_reference;
			}
		}

		public IXLAVIK.Inventor.Fields.SoSFString name{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_name;
			}
		}

		/// <summary>
		/// This flag is not shared with SoVRMLMetadataDouble, which declares its own private flag,
		/// so each type's guard tracks only its own static constructor.
		/// </summary>
		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.dwxl();
		}

		#region Constructors


		/// <summary>
		/// For internal use
		/// </summary>		
		protected internal unsafe SoVRMLMetadataObject(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			global::SoVRMLMetadataObject* tmpValue = (global::SoVRMLMetadataObject*)obj.ToPointer();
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

	
		/// <summary>		
		///  For internal use
		/// </summary>	
		protected internal SoVRMLMetadataObject(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
		{
			// constructionOK stays false if the flag check throws, and the finally block then
			// disposes the object before the exception leaves.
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

		private IXLAVIK.Inventor.Fields.SoSFString m_name;
		private IXLAVIK.Inventor.Fields.SoSFString m_reference;

		#endregion
		
		static SoVRMLMetadataObject()
		{
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
