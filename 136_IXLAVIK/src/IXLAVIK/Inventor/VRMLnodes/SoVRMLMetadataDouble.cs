/*
 * Wraps a native metadata node that holds a list of doubles, extending the metadata object wrapper
 * that supplies name and reference. The static constructor flags the type, runs SoNetBase's
 * initializer and calls Module1.dwrr. Both constructors check the flag and dispose the wrapper if
 * they throw; the pointer constructor also stores the handle and builds field wrappers.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
    /// <summary>
    /// Node class
    /// </summary>
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoVRMLMetadataDouble : global::IXLAVIK.Inventor.VRMLnodes.SoVRMLMetadataObject
    {
		/// <summary>
		/// This is a multi-valued double field, and the getter throws ObjectDisposedException once
		/// HasDispose is true.
		/// </summary>
		public IXLAVIK.Inventor.Fields.SoMFDouble value{
			get 
			{
				if(HasDispose) 
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_value;
			}
		}
		
		
		
		static private bool classInitialized = false;

		static private void NativeDerivedClassInit()
		{
			if(!classInitialized)
				throw new System.Exception("Unexpected behavior of static constructors.");

			global::Module1.dwrr();
		}

		#region Constructors


		/// <summary>
		/// For internal use
		/// </summary>		
		protected internal unsafe SoVRMLMetadataDouble(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.InternalCopyPtrData)
		{
			bool constructionOK = false;
			try{
				if(!classInitialized)
					throw new System.Exception("Unexpected behavior of static constructors.");

#pragma warning disable 0219, 1634, 1691
			global::SoVRMLMetadataDouble* tmpValue = (global::SoVRMLMetadataDouble*)obj.ToPointer();
			global::System.IntPtr tmp = new global::System.IntPtr(tmpValue);
#pragma warning restore 0219, 1634, 1691
				// The native address is stored as this wrapper's handle before
				// InitializeManagedFields runs, so field setup can use it.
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
		protected internal SoVRMLMetadataDouble(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c): base(c)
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

		private IXLAVIK.Inventor.Fields.SoMFDouble m_value;

		#endregion
		
		static SoVRMLMetadataDouble()
		{
			// The flag comes first because NativeDerivedClassInit throws if it runs while this is
			// false.
			classInitialized = true;
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
    }
}
